/*
 * Wraps a native render target that is created through a per-type activation factory and can hand
 * out drawing sessions. Each public constructor asks the factory for a native object, wraps the
 * returned pointer as the render-target interface, releases the raw pointer, then registers this
 * wrapper for that native pointer. The base CanvasBitmap is built with a composition marker rather
 * than its own native object. Interface queries, equality and hashing follow the same rules as the
 * other wrappers, keyed on the render-target pointer.
 */
namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasRenderTarget))]
    [global::ABI.Microsoft.Graphics.Canvas.CanvasRenderTargetRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasRenderTarget))]
    public sealed unsafe partial class CanvasRenderTarget :
        global::Microsoft.Graphics.Canvas.CanvasBitmap,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>
    {
        /// <summary>
        /// Render-target interface reference set by whichever constructor ran; all instance calls
        /// and NativeObject use it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTarget => _inner;
        /// <summary>
        /// Static factory reference shared by every instance; volatile so threads see the latest
        /// write.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTargetFactory;
        
        /// <summary>
        /// Reuses the stored factory only when IsInCurrentContext is true. Otherwise it fetches a
        /// new factory and overwrites the field, so one fetched on another context is replaced.
        /// Concurrent callers may each fetch, and the last write is kept.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTargetFactory
        {
            get
            {
                global::WinRT.IObjectReference _objRef = ___objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTargetFactory;
                if (_objRef is { IsInCurrentContext: true })
                {
                    return _objRef;
                }
                
                return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTargetFactory = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.CanvasRenderTarget", global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetFactoryMethods.IID);
            }
        }
        
        /// <summary>
        /// Uses a DPI-aware resource creator. _inner must be set before registration because
        /// ThisPtr reads it, and the finally block releases the raw factory result even if wrapping
        /// it throws.
        /// </summary>
        public unsafe CanvasRenderTarget(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, float width, float height) :
        base(global::WinRT.DerivedComposed.Instance)
        {
            var __retval = _ICanvasRenderTargetFactoryMethods.CreateWithWidthAndHeight(_objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTargetFactory, resourceCreator, width, height);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval, global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.IID, false);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Takes a plain resource creator with an explicit dpi and calls the factory overload that
        /// takes dpi. Otherwise it follows the same wrap, release and register sequence.
        /// </summary>
        public unsafe CanvasRenderTarget(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float width, float height, float dpi) :
        base(global::WinRT.DerivedComposed.Instance)
        {
            var __retval = _ICanvasRenderTargetFactoryMethods.CreateWithWidthAndHeightAndDpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTargetFactory, resourceCreator, width, height, dpi);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval, global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.IID, false);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Each call asks the native render target for a new drawing-session wrapper.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession() => global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.CreateDrawingSession(_objRef_global__Microsoft_Graphics_Canvas_ICanvasRenderTarget);
        /// <summary>
        /// Adds no IIDs of its own and defers entirely to CanvasBitmap's answer.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// IIDs that the base treats as overridable, and IInspectable, are returned as NotHandled
        /// with ppv zero. Any other IID is forwarded to the native render target.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // handle user implemented interface
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                 return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Hides the base FromAbi so the result is typed as CanvasRenderTarget. A zero pointer
        /// gives null.
        /// </summary>
        public static new global::Microsoft.Graphics.Canvas.CanvasRenderTarget FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the render-target IID. Unlike the public
        /// constructors, it makes no factory call and no registration.
        /// </summary>
        internal CanvasRenderTarget(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.IID);
        /// <summary>
        /// Compares render-target pointers, with null counting as zero.
        /// </summary>
        public static bool operator ==(CanvasRenderTarget x, CanvasRenderTarget y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasRenderTarget x, CanvasRenderTarget y) => !(x == y);
        public bool Equals(CanvasRenderTarget other) => this == other;
        public override bool Equals(object obj) => obj is CanvasRenderTarget o && this == o;
        /// <summary>
        /// Consistent with ==, since both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
    }
}
