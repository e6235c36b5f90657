// The factory helpers that the projected classes call unqualified (CsWinRT 2.x nests them in the projected class):
// each returns the new instance's interface pointer; method N of the factory interface is vtable slot 6 + N.

namespace Microsoft.Graphics.Canvas
{
    partial class CanvasCommandList
    {
        /// <summary>
        /// Holds the raw calls into the command list's factory interface. Each helper takes the
        /// factory reference, not a CanvasCommandList, and returns the new object's interface
        /// pointer for the projected class to wrap.
        /// </summary>
        internal static unsafe class _ICanvasCommandListFactoryMethods
        {
            /// <summary>
            /// Marshals resourceCreator to its ICanvasResourceCreator ABI pointer and calls the
            /// first factory method through the vtable, passing that pointer and the address of
            /// __retval, then returns the pointer written there. A failing HRESULT is thrown as an
            /// exception before anything is returned, so the caller never receives a pointer from a
            /// failed call.
            /// </summary>
            internal static nint Create(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
            {
                // The raw pointer is read once and used for both the vtable lookup and the this
                // argument. _obj is kept reachable until the call finishes so that this pointer
                // stays valid.
                var ThisPtr = _obj.ThisPtr;
                // Set before the try so the finally block can dispose it on every path, including
                // when marshaling itself throws.
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // The function pointer type must match the native method exactly: this, the
                    // argument pointer and an out pointer, returning an int HRESULT. Slot 6 is the
                    // first factory method. A wrong signature or index would call another method
                    // with mismatched arguments.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), &__retval));
                    // Without this, _obj could be collected and release the native factory while
                    // the call that uses its raw pointer is still running.
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    // Releases the reference the marshaler holds. The new object's pointer in
                    // __retval is not touched and passes to the caller.
                    __resourceCreator.Dispose();
                }
            }
        }
    }
}

namespace Microsoft.Graphics.Canvas
{
    partial class CanvasRenderTarget
    {
        internal static unsafe class _ICanvasRenderTargetFactoryMethods
        {
            /// <summary>
            /// Takes the resource creator as ICanvasResourceCreatorWithDpi, marshals it with that
            /// interface's IID and calls slot 6, the first method of the render target factory.
            /// Width and height are passed through as plain floats.
            /// </summary>
            internal static nint CreateWithWidthAndHeight(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, float width, float height)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), width, height, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __resourceCreator.Dispose();
                }
            }

            /// <summary>
            /// Second factory method, slot 7. Unlike the width-and-height overload it needs only
            /// ICanvasResourceCreator, because dpi comes as an explicit argument, so it is
            /// marshaled with the base interface's IID.
            /// </summary>
            internal static nint CreateWithWidthAndHeightAndDpi(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float width, float height, float dpi)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // Argument order in the signature is this, creator, width, height, dpi, out
                    // result. Swapping the floats would still compile and would pass the wrong
                    // sizes.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, float, float, float, nint*, int>**)ThisPtr)[7](ThisPtr, __resourceCreator.GetAbi(), width, height, dpi, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __resourceCreator.Dispose();
                }
            }
        }
    }
}

namespace Microsoft.Graphics.Canvas.Brushes
{
    partial class CanvasImageBrush
    {
        internal static unsafe class _ICanvasImageBrushFactoryMethods
        {
            /// <summary>
            /// Slot 7, the second method of the image brush factory. The resource creator and the
            /// image are each marshaled to their own interface pointer before the single native
            /// call.
            /// </summary>
            internal static nint CreateWithImage(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.ICanvasImage image)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                global::WinRT.ObjectReferenceValue __image = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    // If this marshaling throws, the finally block still disposes the creator
                    // marshaler created just before it.
                    __image = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasImage>.CreateMarshaler2(image, global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __resourceCreator.GetAbi(), __image.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    // Both marshalers are released here whether the call succeeded, failed with an
                    // HRESULT, or marshaling stopped partway.
                    __resourceCreator.Dispose();
                    __image.Dispose();
                }
            }
        }
    }
}

namespace Microsoft.Graphics.Canvas.Brushes
{
    partial class CanvasSolidColorBrush
    {
        internal static unsafe class _ICanvasSolidColorBrushFactoryMethods
        {
            /// <summary>
            /// Calls slot 6 with the color passed by value in the function pointer signature, so no
            /// marshaler is made or disposed for it. Only the resource creator needs one.
            /// </summary>
            internal static nint Create(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.UI.Color color)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.UI.Color, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), color, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __resourceCreator.Dispose();
                }
            }
        }
    }
}

namespace Microsoft.Graphics.Canvas.Geometry
{
    partial class CanvasPathBuilder
    {
        internal static unsafe class _ICanvasPathBuilderFactoryMethods
        {
            /// <summary>
            /// Same shape as the command list helper: one marshaled creator and slot 6, returning
            /// the path builder pointer.
            /// </summary>
            internal static nint Create(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __resourceCreator.Dispose();
                }
            }
        }
    }
}

namespace Microsoft.Graphics.Canvas.Text
{
    partial class CanvasTextLayout
    {
        internal static unsafe class _ICanvasTextLayoutFactoryMethods
        {
            /// <summary>
            /// Marshals three managed arguments before one call to slot 6: the creator as an
            /// interface pointer, textString through MarshalString, and textFormat through its
            /// runtime class ABI helper. The two floats pass unchanged.
            /// </summary>
            internal static nint Create(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, string textString, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat textFormat, float requestedWidth, float requestedHeight)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __resourceCreator = default;
                // A MarshalString is a class reference, so it starts as null rather than default.
                // The finally block frees it with DisposeMarshaler instead of a Dispose call.
                global::WinRT.MarshalString __textString = null;
                global::WinRT.ObjectReferenceValue __textFormat = default;
                nint __retval = default;
                try
                {
                    __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID);
                    __textString = global::WinRT.MarshalString.CreateMarshaler(textString);
                    // textFormat is a runtime class, so it goes through its own ABI helper rather
                    // than MarshalInterface and needs no IID argument.
                    __textFormat = global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextFormat.CreateMarshaler2(textFormat);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, float, float, nint*, int>**)ThisPtr)[6](ThisPtr, __resourceCreator.GetAbi(), global::WinRT.MarshalString.GetAbi(__textString), __textFormat.GetAbi(), requestedWidth, requestedHeight, &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __resourceCreator.Dispose();
                    global::WinRT.MarshalString.DisposeMarshaler(__textString);
                    __textFormat.Dispose();
                }
            }
        }
    }
}
