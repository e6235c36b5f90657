/*
 * Wraps a native Windows Runtime path-builder object so managed code can begin a figure, add line
 * segments and end the figure on it. The public constructor asks a cached activation factory to
 * create the native object for a given resource creator, and keeps the resulting interface
 * reference in _inner. That reference is then used for the native pointer identity, equality,
 * hashing and every path call. Dispose reaches the native IDisposable through a separate interface
 * reference that is fetched the first time it is needed. The lazily built members use
 * CompareExchange, so threads that race on first use all end up sharing one stored instance.
 */
namespace Microsoft.Graphics.Canvas.Geometry
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder))]
    [global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilderRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilder))]
    public sealed partial class CanvasPathBuilder : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasPathBuilder>
    {
        /// <summary>
        /// Native pointer that serves as the object's identity; the equality operators and
        /// GetHashCode compare and hash this value rather than the managed reference.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private readonly global::WinRT.IObjectReference _inner; // @default interface
        /// <summary>
        /// Cached IDisposable view of the native object; it stays null until Dispose first asks for
        /// it, and volatile makes a stored reference visible to other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            // CompareExchange stores the new reference only if the field is still null; a thread
            // that loses the race drops its own result and returns the one already stored.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        /// <summary>
        /// Static cache shared by all instances so the activation factory is not looked up on every
        /// construction.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilderFactory;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilderFactory
        {
            get
            {
                var __localFactory = ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilderFactory;
                // A cached factory is reused only while it belongs to the calling context;
                // otherwise a fresh one is fetched and overwrites the cache, so the last thread to
                // fetch wins.
                if (__localFactory is not null && __localFactory.IsInCurrentContext)
                {
                    return __localFactory;
                }
                else
                {
                    return ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilderFactory = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder", global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderFactoryMethods.IID);
                }
            }
        }
        public CanvasPathBuilder(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Create hands back a raw pointer that is wrapped below; the finally block releases
            // that temporary pointer even when wrapping throws, leaving _inner as the holder that
            // is kept.
            var thisPtr = _ICanvasPathBuilderFactoryMethods.Create(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilderFactory, resourceCreator);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisPtr, global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.IID, false);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(thisPtr);
            }
            // This step reads ThisPtr, which depends on _inner, so it must come after _inner is
            // assigned; it registers this instance against the native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing reference by casting it to the path-builder interface; unlike the
        /// public constructor it creates nothing and does not register or initialise the wrapper.
        /// </summary>
        internal CanvasPathBuilder(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.IID);
        }
        /// <summary>
        /// A null operand counts as a zero pointer, so two nulls compare equal and null never
        /// equals a live object.
        /// </summary>
        public static bool operator ==(CanvasPathBuilder x, CanvasPathBuilder y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasPathBuilder x, CanvasPathBuilder y) => !(x == y);
        public bool Equals(CanvasPathBuilder other) => this == other;
        public override bool Equals(object obj) => obj is CanvasPathBuilder other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// The path methods pass their arguments straight to the native object and keep no managed
        /// state, so any rule about call order or figure state is enforced only on the native side.
        /// </summary>
        public void BeginFigure(global::System.Numerics.Vector2 startPoint)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.BeginFigure(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, startPoint);
        }
        public void AddLine(global::System.Numerics.Vector2 endPoint)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.AddLine(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, endPoint);
        }
        public void EndFigure(global::Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop figureLoop)
        {
            global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasPathBuilderMethods.EndFigure(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasPathBuilder, figureLoop);
        }
        public void Dispose()
        {
            global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false here, so in GetInterface only the IInspectable test can send a query
            // back to default handling.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime's default handling; any other interface is
            // answered by asking the native object, and Handled is returned only when that query
            // succeeds.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
