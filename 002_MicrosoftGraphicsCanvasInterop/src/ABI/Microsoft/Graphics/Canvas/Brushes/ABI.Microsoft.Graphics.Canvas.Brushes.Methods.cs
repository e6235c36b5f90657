// ABI vtable callers of the Microsoft.Graphics.Canvas.Brushes runtime classes (CsWinRT 2.x shape): method N is vtable slot 6 + N.

namespace ABI.Microsoft.Graphics.Canvas.Brushes
{
    /// <summary>
    /// Each method takes the raw interface pointer from the IObjectReference and calls through the
    /// function pointer in that object's vtable. ThrowExceptionForHR turns a failing HRESULT into a
    /// managed exception. GC.KeepAlive after each call keeps _obj reachable until the native call
    /// has returned, so it cannot be finalized and release the pointer while native code is still
    /// using it.
    /// </summary>
    public static unsafe class ICanvasBrushMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).GUID;
        /// <summary>
        /// Returns a readonly reference to the Guid cached at type initialization from
        /// typeof(ICanvasBrush).GUID, so callers read the stored value instead of getting a new
        /// copy on each access.
        /// </summary>
        public static ref readonly global::System.Guid IID => ref _IID;

        public static float get_Opacity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The native getter writes the result through this pointer. The target is a local on
            // the stack, so it needs no pinning.
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static void set_Opacity(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static global::System.Numerics.Matrix3x2 get_Transform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Matrix3x2 is a struct of six floats and is passed by value, with no marshaler and
        /// nothing to release afterwards.
        /// </summary>
        public static void set_Transform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static global::Microsoft.Graphics.Canvas.CanvasDevice get_Device(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Native code returns an owned interface pointer here. FromAbi builds the projected
            // CanvasDevice from it. The finally block then gives the same pointer to DisposeAbi,
            // so the reference carried by the out parameter is released whether the conversion
            // succeeds or throws.
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Built once, during static initialization of this class, by ICanvasBrush.InitVtbl.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.InitVtbl();
    }

    internal static unsafe class ICanvasImageBrushFactoryMethods
    {
        /// <summary>
        /// This factory IID is written as a literal Guid rather than read from a projected type,
        /// and the class exposes nothing else.
        /// </summary>
        private static readonly global::System.Guid _IID = new global::System.Guid("CC1C7A81-93E5-4DB5-AA1A-90A58D84F202");
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    internal static unsafe class ICanvasImageBrushMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrush).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Slot 9 is the fourth interface member (6 + 3), and set_ExtendY's slot 11 is the sixth (6
        /// + 5). The enum is passed directly as its underlying integer value.
        /// </summary>
        internal static void set_ExtendX(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static void set_ExtendY(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    internal static unsafe class ICanvasSolidColorBrushFactoryMethods
    {
        private static readonly global::System.Guid _IID = new global::System.Guid("5A4BCC7D-9A46-42A1-8F3D-3440B8167A20");
        internal static ref readonly global::System.Guid IID => ref _IID;
    }

    internal static unsafe class ICanvasSolidColorBrushMethods
    {
        /// <summary>
        /// Like the factory classes, this class holds only the IID.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrush).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;
    }
}
