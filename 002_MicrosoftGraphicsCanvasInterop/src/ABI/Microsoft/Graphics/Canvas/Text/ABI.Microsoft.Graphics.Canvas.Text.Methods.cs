// ABI vtable callers of the Microsoft.Graphics.Canvas.Text runtime classes (CsWinRT 2.x shape): method N is vtable slot 6 + N.

namespace ABI.Microsoft.Graphics.Canvas.Text
{
    internal static unsafe class ICanvasTextFormatMethods
    {
        /// <summary>
        /// Read once from the GuidAttribute of the projected ICanvasTextFormat interface.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Text.ICanvasTextFormat).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// The text-format calls are all setters, taking slots 6 to 14 in the order declared here.
        /// Each passes its value straight through and turns a failing HRESULT into an exception.
        /// Example: set_WordWrapping is the ninth, so it uses slot 6 + 8 = 14.
        /// </summary>
        internal static void set_Direction(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextDirection value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Text.CanvasTextDirection, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The only setter here that needs marshaling: the managed string is converted to a native
        /// string handle for the call and freed afterwards.
        /// </summary>
        internal static void set_FontFamily(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared as null outside the try so the finally block can reach it whichever step
            // throws.
            global::WinRT.MarshalString __value = null;
            try
            {
                __value = global::WinRT.MarshalString.CreateMarshaler(value);
                // GetAbi takes the native handle out of the marshaler. That handle is only valid
                // until DisposeMarshaler runs in the finally block.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__value);
            }
        }

        /// <summary>
        /// FontSize goes through as a float, with no managed-side check of its value.
        /// </summary>
        internal static void set_FontSize(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_FontStretch(global::WinRT.IObjectReference _obj, global::Windows.UI.Text.FontStretch value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Text.FontStretch, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_FontStyle(global::WinRT.IObjectReference _obj, global::Windows.UI.Text.FontStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Text.FontStyle, int>**)ThisPtr)[10](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// FontWeight is a struct rather than an enum, passed by value in its Windows.UI.Text
        /// layout.
        /// </summary>
        internal static void set_FontWeight(global::WinRT.IObjectReference _obj, global::Windows.UI.Text.FontWeight value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Text.FontWeight, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_HorizontalAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Text.CanvasHorizontalAlignment, int>**)ThisPtr)[12](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_VerticalAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Text.CanvasVerticalAlignment, int>**)ThisPtr)[13](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_WordWrapping(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Text.CanvasWordWrapping value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Text.CanvasWordWrapping, int>**)ThisPtr)[14](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class ICanvasTextLayoutFactoryMethods
    {
        /// <summary>
        /// Only the identifier is kept for this factory, parsed once from its literal GUID.
        /// </summary>
        private static readonly global::System.Guid _IID = new global::System.Guid("EC24B0DD-CA8F-46D0-B7C0-28CAEEF6E9B0");
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    internal static unsafe class ICanvasTextLayoutMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Text.ICanvasTextLayout).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Returns the layout bounds through an out pointer to a stack Rect. Rect crosses as its
        /// raw fields, so unlike the object-returning calls it needs no FromAbi conversion or
        /// release.
        /// </summary>
        internal static global::Windows.Foundation.Rect get_LayoutBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Zeroed first; if the native call fails, ThrowExceptionForHR throws before this value
            // is returned.
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
