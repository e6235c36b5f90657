// ABI vtable callers of the Microsoft.Graphics.Canvas.Effects runtime classes (CsWinRT 2.x shape). Method N of an interface
// is vtable slot 6 + N; the order is the one in which the projected classes list the members.

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// These methods follow the brush callers' pattern: take the raw pointer, call the vtable slot,
    /// check the HRESULT, then call GC.KeepAlive. Methods with interface arguments add one step.
    /// Each argument is wrapped in an ObjectReferenceValue marshaler before the call and disposed
    /// in a finally block afterwards. This keeps the native pointer valid for the whole call and
    /// releases the reference even when the HRESULT check throws.
    /// </summary>
    public static unsafe class ICanvasEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).GUID;
        public static ref readonly global::System.Guid IID => ref _IID;

        public static bool get_CacheOutput(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // A WinRT boolean crosses the ABI as a single byte, and any nonzero value is read as
            // true, so a native 2 also yields true.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static void set_CacheOutput(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // true is sent as 1 and false as 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? get_BufferPrecision(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // A nullable value crosses the ABI as an interface pointer, the IReference wrapper,
            // rather than as a bare enum, so that an absent value can be expressed. FromAbi
            // rebuilds the CanvasBufferPrecision? from that pointer, and DisposeAbi then releases
            // the pointer received from native code.
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision?>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision?>.DisposeAbi(__retval);
            }
        }

        public static void set_BufferPrecision(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // The marshaler wraps the value under the PIID of the nullable's reference
                // interface. GetAbi passes the resulting pointer to native code, and Dispose in
                // the finally releases it only after the call has returned.
                __value = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision?>.CreateMarshaler2(value, global::ABI.System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision>.PIID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }

        public static void InvalidateSourceRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            try
            {
                // resourceCreator is marshaled against the ICanvasResourceCreatorWithDpi IID, so
                // native code receives that interface's pointer. The marshaler is declared outside
                // the try so that the finally block can reach it.
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID);
                // The Rect is passed by value, and sourceIndex is forwarded unchanged, with no
                // range check on this side.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, uint, global::Windows.Foundation.Rect, int>**)ThisPtr)[10](ThisPtr, __resourceCreator.GetAbi(), sourceIndex, invalidRectangle));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __resourceCreator.Dispose();
            }
        }

        public static global::Windows.Foundation.Rect[] GetInvalidRectangles(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            // Native code returns the result array as a count plus a pointer to a buffer it
            // allocated. Both start at their defaults, so the finally block works from defined
            // values even if an earlier step throws.
            int __retval_length = default;
            global::Windows.Foundation.Rect* __retval_data = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int*, global::Windows.Foundation.Rect**, int>**)ThisPtr)[11](ThisPtr, __resourceCreator.GetAbi(), &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // FromAbiArray builds a managed Rect array from the native buffer, so a returned
                // length of 3 gives a three-element array.
                return global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromAbiArray((__retval_length, (nint)__retval_data));
            }
            finally
            {
                __resourceCreator.Dispose();
                // The native buffer is freed here, after the managed array has been built, so it
                // is released even when the HRESULT check or the conversion throws.
                global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.DisposeAbiArray((__retval_length, (nint)__retval_data));
            }
        }

        public static global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            global::WinRT.ObjectReferenceValue __sourceEffect = default;
            global::Windows.Foundation.Rect __retval = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID);
                // sourceEffect is marshaled with this class's own IID, because the parameter is
                // itself an ICanvasEffect.
                __sourceEffect = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.CreateMarshaler2(sourceEffect, global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID);
                // The method takes six arguments besides the object pointer, and native code
                // writes the result Rect into the local through the last one.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, nint, uint, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect*, int>**)ThisPtr)[12](ThisPtr, __resourceCreator.GetAbi(), outputRectangle, __sourceEffect.GetAbi(), sourceIndex, sourceBounds, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                // Both marshalers are released here, whichever step failed.
                __resourceCreator.Dispose();
                __sourceEffect.Dispose();
            }
        }

        public static global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __resourceCreator = default;
            object __sourceEffects = default;
            int __retval_length = default;
            global::Windows.Foundation.Rect* __retval_data = default;
            try
            {
                __resourceCreator = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.CreateMarshaler2(resourceCreator, global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID);
                // CreateMarshalerArray turns the effect array into an array of interface pointers.
                // GetAbiArray exposes it as the (length, data) pair the ABI expects. The marshaler
                // object itself is kept in __sourceEffects so that the finally block can release
                // every element's reference.
                __sourceEffects = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.CreateMarshalerArray(sourceEffects);
                var (__sourceEffects_length, __sourceEffects_data) = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.GetAbiArray(__sourceEffects);
                // uint and Rect are blittable, so these arrays are pinned and passed directly,
                // without conversion. The pins last only until the fixed block exits, right after
                // the call. A null array pins to a null pointer, and ?.Length ?? 0 gives it a
                // length of 0.
                fixed (uint* __sourceIndices_data = sourceIndices)
                fixed (global::Windows.Foundation.Rect* __sourceBounds_data = sourceBounds)
                {
                    // Each array crosses the ABI as a count followed by a pointer. For example,
                    // two effects, indices {0, 1} and two bounds pass 2 and the effect pointers, 2
                    // and the index pointer, then 2 and the bounds pointer. The three counts are
                    // not compared with each other on this side.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.Foundation.Rect, int, nint, int, uint*, int, global::Windows.Foundation.Rect*, int*, global::Windows.Foundation.Rect**, int>**)ThisPtr)[13](ThisPtr, __resourceCreator.GetAbi(), outputRectangle, __sourceEffects_length, __sourceEffects_data, sourceIndices?.Length ?? 0, __sourceIndices_data, sourceBounds?.Length ?? 0, __sourceBounds_data, &__retval_length, &__retval_data));
                }
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromAbiArray((__retval_length, (nint)__retval_data));
            }
            finally
            {
                __resourceCreator.Dispose();
                // Releases the per-element references created by CreateMarshalerArray, even if the
                // call failed.
                global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.DisposeMarshalerArray(__sourceEffects);
                // Frees the native result buffer after the managed copy has been built, or after a
                // failure.
                global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.DisposeAbiArray((__retval_length, (nint)__retval_data));
            }
        }

        /// <summary>
        /// Built once, during static initialization of this class, by ICanvasEffect.InitVtbl.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InitVtbl();
    }

    internal static unsafe class IBlendEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IBlendEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_Background(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // The source is marshaled against the IGraphicsEffectSource IID. Background uses
                // slot 6 and Foreground slot 7 with identical signatures, so swapping the two
                // indices would silently set the other input without raising any error.
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }

        internal static void set_Foreground(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }

        /// <summary>
        /// The mode is passed by value as its underlying integer, with no validation on this side.
        /// </summary>
        internal static void set_Mode(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Effects.BlendEffectMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Effects.BlendEffectMode, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class IColorMatrixEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IColorMatrixEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_ClampOutput(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Uses the same one-byte boolean encoding as set_CacheOutput.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[6](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_ColorMatrix(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Effects.Matrix5x4 value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Matrix5x4 is passed whole, by value, as a struct, so its field layout has to match
            // the layout the native method reads.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Effects.Matrix5x4, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // Source sits at slot 8, after the two value setters. Its marshaler is released in
                // the finally once the call returns.
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static unsafe class IColorSourceEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IColorSourceEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_Color(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Windows.UI.Color is a small struct and is passed by value, so nothing needs
            // releasing.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class ICompositeEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.ICompositeEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_Mode(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasComposite value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The composite mode uses slot 6 and is passed by value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.CanvasComposite, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static global::System.Collections.Generic.IList<global::Windows.Graphics.Effects.IGraphicsEffectSource> get_Sources(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Receives a pointer to the native collection. FromAbi wraps it as the projected
            // IList, which WinRT maps from IVector. DisposeAbi then releases the raw reference
            // taken from the out parameter.
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Graphics.Effects.IGraphicsEffectSource>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Graphics.Effects.IGraphicsEffectSource>>.DisposeAbi(__retval);
            }
        }
    }

    internal static unsafe class IGaussianBlurEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_BlurAmount(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The blur amount is forwarded as a raw float, with no range check on this side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_BorderMode(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Effects.EffectBorderMode value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Effects.EffectBorderMode, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Optimization(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.Effects.EffectOptimization value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The optimization enum uses slot 8, just after the border mode, and is passed by
            // value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.Effects.EffectOptimization, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // Source comes after the three value setters, so it uses slot 9 (6 + 3).
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static unsafe class IHueRotationEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IHueRotationEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_Angle(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The angle is forwarded unchanged as a raw float.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static unsafe class IScaleEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IScaleEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_CenterPoint(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Vector2 is two floats passed by value. The center point uses slot 6 and the scale
            // slot 7.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Scale(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static unsafe class IShadowEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IShadowEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_BlurAmount(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // This uses the same slot and float signature as the Gaussian blur's BlurAmount. What
            // the slot means depends on the interface behind ThisPtr, so _obj must reference an
            // IShadowEffect.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_ShadowColor(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The shadow color is passed by value as a Color struct.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static unsafe class ITileEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.ITileEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                // In this interface the source is the first member, at slot 6. In the blur, scale
                // and shadow interfaces above, value setters come before it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }

        internal static void set_SourceRectangle(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The source rectangle is passed by value as a Rect.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Rect, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class ITransform2DEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.ITransform2DEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        internal static void set_Source(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Effects.IGraphicsEffectSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInterface<global::Windows.Graphics.Effects.IGraphicsEffectSource>.CreateMarshaler2(value, global::ABI.Windows.Graphics.Effects.IGraphicsEffectSourceMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }

        internal static void set_TransformMatrix(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The matrix is passed by value, just as in the brush transform setter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class ISaturationEffectMethods
    {
        /// <summary>
        /// Only the IID is kept for this interface, as for the two classes that follow.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.ISaturationEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    internal static unsafe class IAlphaMaskEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IAlphaMaskEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    internal static unsafe class IArithmeticCompositeEffectMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Effects.IArithmeticCompositeEffect).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;
    }
}
