/*
 * Wraps a native effect object in a sealed managed class that exposes a write-only Mode, a
 * readable Sources list, and the shared canvas effect, canvas image, graphics effect and disposal
 * members. A parameterless construction activates a fresh native instance through a per-context
 * activation factory, whereas the internal constructor adopts a reference created elsewhere. Calls
 * travel through ABI helper methods, each given the reference for the native interface that owns
 * the member. That reference is _inner for the class's own interface, or a lazily queried
 * reference for any other interface.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.CompositeEffect))]
    [global::ABI.Microsoft.Graphics.Canvas.Effects.CompositeEffectRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(ICompositeEffect))]
    public sealed class CompositeEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CompositeEffect>
    {
        /// <summary>
        /// Default-interface reference fixed at construction. NativeObject returns it, ThisPtr
        /// reads its pointer, and every other interface is queried from it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily filled references, one per extra interface. They are volatile so the lock-free
        /// null test sees stores made by other threads, and they are assigned only by
        /// CompareExchange.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        /// <summary>
        /// Cached activation factory common to all instances, revalidated against the current COM
        /// context on every read.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_CompositeEffect;
        /// <summary>
        /// Native pointer of the default interface, which serves as this wrapper's identity for
        /// registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Needs no query or cache, because _inner already holds the ICompositeEffect interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICompositeEffect => _inner;
        /// <summary>
        /// First use queries the native object for ICanvasEffect. CompareExchange stores the result
        /// only while the field is null, so racing callers all return the earliest stored
        /// reference, and a losing query result is not kept in the field.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// Returns the cached field when set; otherwise it builds the reference through the Make
        /// method.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

        /// <summary>
        /// Identical lazy query for ICanvasImage, which serves both GetBounds overloads.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        /// <summary>
        /// Identical lazy query for IDisposable, which only Dispose uses.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        /// <summary>
        /// Identical lazy query for IGraphicsEffect, which backs Name.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_CompositeEffect
        {
            get
            {
                // Copies the static field into a local so that both checks examine one reference,
                // even if another thread reassigns the field.
                var objRef = ___objRef_global__Microsoft_Graphics_Canvas_Effects_CompositeEffect;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                else
                {
                    // When the factory is absent or tied to a different context, a new one is
                    // fetched and stored. Because the store is unsynchronized, concurrent callers
                    // may fetch separately, and the last assignment remains.
                    return ___objRef_global__Microsoft_Graphics_Canvas_Effects_CompositeEffect = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Effects.CompositeEffect");
                }
            }
        }

        /// <summary>
        /// Activation fills _inner, which ThisPtr needs. The registration must therefore come after
        /// activation, and the ComWrappers helper is initialized only after registration.
        /// </summary>
        public CompositeEffect()
        {
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_Effects_CompositeEffect,  ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns null for a zero pointer; any non-zero pointer goes to MarshalInspectable, which
        /// yields the managed wrapper.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CompositeEffect FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.FromAbi(thisPtr);

        /// <summary>
        /// Adopts an existing native reference by querying it for ICompositeEffect; no activation
        /// or registration happens on this path.
        /// </summary>
        internal CompositeEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.IID);
        }
        /// <summary>
        /// Equality means the same native pointer, not the same managed instance. A null operand is
        /// read as pointer zero, so two nulls compare equal, while null and a wrapper with a
        /// non-zero pointer do not.
        /// </summary>
        public static bool operator ==(CompositeEffect x, CompositeEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CompositeEffect x, CompositeEffect y) => !(x == y);
        public bool Equals(CompositeEffect other) => this == other;
        public override bool Equals(object obj) => obj is CompositeEffect that && this == that;
        /// <summary>
        /// Uses the pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Cache keyed by runtime type handle, reached through IWinRTObject.QueryInterfaceCache. It
        /// is allocated on first access, and CompareExchange keeps the first dictionary so every
        /// thread uses the same one.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Extra per-type data for IWinRTObject.AdditionalTypeData, allocated lazily by the same
        /// CompareExchange step.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The effect and image members hand their arguments unchanged to ABI helpers. Calling one
        /// of them for the first time is what triggers the query for its interface.
        /// </summary>
        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        /// <summary>
        /// Calls Dispose on the native object via its IDisposable interface; this leaves the
        /// wrapper's references in place.
        /// </summary>
        public void Dispose() => ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        /// <summary>
        /// Nullable value read from and written to the native object on each access; nothing is
        /// stored in the wrapper.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? BufferPrecision
        {
            get => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        public bool CacheOutput
        {
            get => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <summary>
        /// No getter exists, so a mode set here cannot be read back through this wrapper. The value
        /// is passed to the native object through _inner.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasComposite Mode
        {
            set => ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.set_Mode(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICompositeEffect, value);
        }
        /// <summary>
        /// Routed through the IGraphicsEffect reference, because Name is declared on that interface
        /// rather than on ICompositeEffect.
        /// </summary>
        public string Name
        {
            get => ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }
        /// <summary>
        /// Get-only property: each read asks the native object for its list of sources, and callers
        /// change the sources through the returned list instead of replacing it.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Graphics.Effects.IGraphicsEffectSource> Sources
        {
            get => ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.get_Sources(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICompositeEffect);
        }

        /// <summary>
        /// Always false, so only the IInspectable test below keeps a request from reaching the
        /// native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {

            return false;
        }
        /// <summary>
        /// Implements COM QueryInterface for this managed object by delegating the request to the
        /// wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts at zero, so the early NotHandled path returns no interface pointer.
            ppv = default;

            // For IInspectable, NotHandled lets the runtime answer. Otherwise, a TryAs result of
            // zero or more is a success HRESULT, ppv carries the interface, and the call returns
            // Handled.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            // Reached when TryAs returns a negative HRESULT, meaning the native object does not
            // provide the interface.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
