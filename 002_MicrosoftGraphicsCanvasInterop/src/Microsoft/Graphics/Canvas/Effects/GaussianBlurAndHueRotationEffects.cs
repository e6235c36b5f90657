/*
 * Two sealed wrapper classes forward each call to a native Windows Runtime effect object: a
 * Gaussian blur effect and a hue rotation effect. Each wrapper keeps one reference to the native
 * object for its own effect interface. It fetches references for ICanvasEffect, ICanvasImage,
 * IDisposable and IGraphicsEffect from that object only on first use, and a CompareExchange makes
 * sure only one of each is ever stored. An instance comes either from a per-class activation
 * factory, cached until the calling context changes, or from an existing object reference.
 * Equality and hashing compare native pointers, not managed instances.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// GaussianBlurEffect holds no effect state of its own. Its blur-specific setters go straight
    /// through the reference taken at construction, and every shared canvas member goes through a
    /// lazily queried interface reference built from that same native object.
    /// </summary>
    [global::ABI.Microsoft.Graphics.Canvas.Effects.GaussianBlurEffectRcwFactory]
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffect))]
    public sealed class GaussianBlurEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>
    {
        /// <summary>
        /// Set once by either constructor to the native object already queried for the blur
        /// interface. NativeObject returns this field, so every other interface reference is
        /// derived from it, and none can be built before it is assigned.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Stays null until the first ICanvasEffect member is used. It is volatile so that a
        /// reference published by one thread is seen whole by the others without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // CompareExchange stores the new reference only if the field is still null. When two
            // threads race, both run the query, but only the first result is kept and the second
            // is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            // The method returns the field, not its own query result, so every caller gets the
            // single stored reference even if it lost the race.
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// The fast path is one volatile read. Make is called only while the field is still null,
        /// so the interface query normally runs once per wrapper.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
        /// <summary>
        /// This cache uses the same lazy pattern keyed by the ICanvasImage IID, and only the two
        /// GetBounds overloads read it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        /// <summary>
        /// This lazy reference, fetched by the IDisposable IID, is used only by Dispose.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        /// <summary>
        /// This lazy reference, fetched by the IGraphicsEffect IID, backs only the Name property.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();
        /// <summary>
        /// No query is needed for the blur interface, because both constructors already asked the
        /// native object for that IID when they set _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect => _inner;
        /// <summary>
        /// This is the raw native interface pointer. The public constructor registers the wrapper
        /// under it, and equality and hashing compare it.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The activation factory is shared by all instances of this class. It is reset only by the
        /// getter below and is never cleared.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_GaussianBlurEffect;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_GaussianBlurEffect
        {
            get
            {
                var local = ___objRef_global__Microsoft_Graphics_Canvas_Effects_GaussianBlurEffect;
                // A cached factory is reused only if it belongs to the calling thread's current
                // context. A factory kept from another context is not returned, and a new one is
                // fetched instead.
                if (local is not null && local.IsInCurrentContext)
                {
                    return local;
                }
                // The factory is looked up by runtime class name and written back without
                // CompareExchange. Threads that miss the cache at the same time may each fetch
                // one, and the last write stays.
                return ___objRef_global__Microsoft_Graphics_Canvas_Effects_GaussianBlurEffect = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect");
            }
        }
        public GaussianBlurEffect()
        {
            // Activation creates a new native effect and queries it for the blur interface. This
            // has to happen before the next line, because ThisPtr reads _inner.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_Effects_GaussianBlurEffect, global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.IID);
            // This links the wrapper to its native pointer, so a later lookup by that pointer can
            // find this wrapper. The internal constructor does not make this call.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
#nullable enable
        /// <summary>
        /// A zero pointer maps to null without calling the marshaler. Any other pointer is handed
        /// to MarshalInspectable, which returns a GaussianBlurEffect for it.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect? FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.FromAbi(thisPtr);
        internal GaussianBlurEffect(global::WinRT.IObjectReference objRef)
        {
            // The internal constructor wraps a reference that already exists and queries it for
            // the blur interface. Unlike the public constructor, it neither activates nor
            // registers anything.
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.IID);
        }
        /// <summary>
        /// Two wrappers are equal when their native pointers match. A null operand counts as
        /// pointer zero, so null == null is true, and null equals a wrapper only if that wrapper's
        /// pointer is zero.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect? x, global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect? y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect? x, global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect? y) => !(x == y);
        /// <summary>
        /// Both Equals overloads delegate to the == operator, so they share its pointer rule. The
        /// object overload returns false for any other type, even one that wraps the same pointer.
        /// </summary>
        public bool Equals(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect? other) => this == other;
        public override bool Equals(object? obj) => (obj is global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect that) && (this == that);
#nullable restore
        /// <summary>
        /// The hash comes from the same pointer that equality compares, so wrappers that are equal
        /// always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The lazy Make methods call As on whatever this property returns, so they always query
        /// the native object held in _inner.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// This cache is created on first access with the same CompareExchange pattern. The class
        /// only creates it and never reads or writes its entries itself.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// This per-type data map is created lazily in the same way, and the class adds no entries
        /// to it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <inheritdoc />
        public unsafe void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator, uint @sourceIndex, global::Windows.Foundation.Rect @invalidRectangle)
        {
            // Like the other ICanvasEffect methods, this one forwards through the lazily fetched
            // reference, so the first such call on a wrapper triggers the interface query.
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator, @sourceIndex, @invalidRectangle);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator)
        {
            // The returned array is whatever the ABI helper marshals back. The wrapper does no
            // filtering or copying of its own.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator, global::Windows.Foundation.Rect @outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect @sourceEffect, uint @sourceIndex, global::Windows.Foundation.Rect @sourceBounds)
        {
            // All five arguments are passed through as given, and this method does not check the
            // source index or the rectangles.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator, @outputRectangle, @sourceEffect, @sourceIndex, @sourceBounds);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator, global::Windows.Foundation.Rect @outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] @sourceEffects, uint[] @sourceIndices, global::Windows.Foundation.Rect[] @sourceBounds)
        {
            // The three arrays go to the ABI helper unchanged. This method does not compare their
            // lengths, so it does not detect a mismatch between effects, indices and bounds.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator, @outputRectangle, @sourceEffects, @sourceIndices, @sourceBounds);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator @resourceCreator)
        {
            // Bounds are requested through the ICanvasImage reference. This overload passes no
            // transform.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(this._objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, @resourceCreator);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator @resourceCreator, global::System.Numerics.Matrix3x2 @transform)
        {
            // This overload also passes the caller's 3x2 transform to the native GetBounds.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(this._objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, @resourceCreator, @transform);
        }
        /// <inheritdoc />
        public unsafe void Dispose()
        {
            // The call goes to the native object's IDisposable. The wrapper's _inner and its
            // cached interface references are left in place afterwards.
            global::ABI.System.IDisposableMethods.Dispose(this._objRef_global__System_IDisposable);
        }
        /// <inheritdoc />
        public unsafe float BlurAmount
        {
            // Blur-specific setters use _inner directly, so they never trigger a lazy interface
            // query.
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_BlurAmount(this._objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value);
        }
        /// <inheritdoc />
        public unsafe global::Microsoft.Graphics.Canvas.Effects.EffectBorderMode BorderMode
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_BorderMode(this._objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value);
        }
        /// <inheritdoc />
        public unsafe global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? BufferPrecision
        {
            // The nullable precision is marshaled across as a nullable value in both directions.
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <inheritdoc />
        public unsafe bool CacheOutput
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <inheritdoc />
        public unsafe string Name
        {
            // Name is read and written through the IGraphicsEffect reference, not the blur
            // interface.
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(this._objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(this._objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }
        /// <inheritdoc />
        public unsafe global::Microsoft.Graphics.Canvas.Effects.EffectOptimization Optimization
        {
            // The optimization value goes to the native blur interface, the same as BlurAmount and
            // BorderMode.
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_Optimization(this._objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Graphics.Effects.IGraphicsEffectSource Source
        {
            // The source can be any IGraphicsEffectSource. It is handed to the native setter
            // without a check, so effects can be chained.
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.set_Source(this._objRef_global__Microsoft_Graphics_Canvas_Effects_IGaussianBlurEffect, value);
        }
        /// <summary>
        /// This returns false for every IID, so the first test in GetInterface depends only on the
        /// IInspectable comparison.
        /// </summary>
        bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so every NotHandled path hands back a zero pointer.
            ppv = default;
            // IInspectable is always answered NotHandled, which leaves that interface to the
            // default query path and keeps it from being forwarded to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For any other IID, the native object is asked directly. A non-negative HRESULT
            // counts as success, and ppv then holds the pointer the native object returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // If the native query fails, ppv stays at zero and the default query path takes over.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    /// <summary>
    /// HueRotationEffect follows the same wrapper layout as GaussianBlurEffect. Its only
    /// effect-specific members are the Angle and Source setters, both routed through the hue
    /// rotation interface reference.
    /// </summary>
    [global::ABI.Microsoft.Graphics.Canvas.Effects.HueRotationEffectRcwFactory]
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.HueRotationEffect))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Graphics.Canvas.Effects.IHueRotationEffect))]
    public sealed class HueRotationEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>
    {
        /// <summary>
        /// Set once by either constructor to the native object queried for the hue rotation
        /// interface. Every lazily fetched interface reference below is derived from it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // When threads race, only the first stored reference survives. The others are
            // discarded, and the next line returns the one that won.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// The query runs only while the cached field is null, and later reads are a single
        /// volatile load.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        /// <summary>
        /// This reference is used only by the two GetBounds overloads.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        /// <summary>
        /// This reference is used only by Dispose.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        /// <summary>
        /// This reference is used only by the Name getter and setter.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();
        /// <summary>
        /// No extra query is needed, because _inner already targets the hue rotation interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_IHueRotationEffect => _inner;
        /// <summary>
        /// This native pointer serves as the identity for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_HueRotationEffect;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_HueRotationEffect
        {
            get
            {
                var local = ___objRef_global__Microsoft_Graphics_Canvas_Effects_HueRotationEffect;
                // The cached factory is returned only when it is non-null and belongs to the
                // current context. Otherwise a fresh one is fetched and overwrites the cache.
                if (local is not null && local.IsInCurrentContext)
                {
                    return local;
                }
                // The lookup uses the hue rotation runtime class name. A plain assignment stores
                // the result, so concurrent misses can each fetch a factory.
                return ___objRef_global__Microsoft_Graphics_Canvas_Effects_HueRotationEffect = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Effects.HueRotationEffect");
            }
        }
        public HueRotationEffect()
        {
            // Activation must come before registration, because ThisPtr reads _inner.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_Effects_HueRotationEffect, global::ABI.Microsoft.Graphics.Canvas.Effects.IHueRotationEffectMethods.IID);
            // Registration maps the native pointer to this wrapper, so the pointer can later be
            // resolved back to it. The internal constructor does not make this call.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
#nullable enable
        /// <summary>
        /// A zero pointer returns null. Any other pointer is resolved through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect? FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.FromAbi(thisPtr);
        internal HueRotationEffect(global::WinRT.IObjectReference objRef)
        {
            // The internal constructor wraps an existing reference by querying it for the hue
            // rotation IID, and it neither activates nor registers.
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.IHueRotationEffectMethods.IID);
        }
        /// <summary>
        /// Equality compares native pointers, and a null operand counts as zero. So two null
        /// wrappers are equal, and two wrappers over the same native pointer are equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect? x, global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect? y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect? x, global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect? y) => !(x == y);
        public bool Equals(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect? other) => this == other;
        /// <summary>
        /// This returns false for any object that is not a HueRotationEffect, including a
        /// GaussianBlurEffect over the same pointer.
        /// </summary>
        public override bool Equals(object? obj) => (obj is global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect that) && (this == that);
#nullable restore
        /// <summary>
        /// The hash uses the pointer that equality compares, which keeps the two consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// All lazy interface queries in this class start from the object returned here.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The cache is created on first access. This class itself never adds or reads its entries.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// The type data map is created lazily, and nothing in this class fills it.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <inheritdoc />
        public unsafe void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator, uint @sourceIndex, global::Windows.Foundation.Rect @invalidRectangle)
        {
            // This forwards through the lazily fetched ICanvasEffect reference, so the first
            // canvas-effect call on a wrapper performs the interface query.
            global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator, @sourceIndex, @invalidRectangle);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator, global::Windows.Foundation.Rect @outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect @sourceEffect, uint @sourceIndex, global::Windows.Foundation.Rect @sourceBounds)
        {
            // Arguments are passed through unchanged, with no range check on sourceIndex.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator, @outputRectangle, @sourceEffect, @sourceIndex, @sourceBounds);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi @resourceCreator, global::Windows.Foundation.Rect @outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] @sourceEffects, uint[] @sourceIndices, global::Windows.Foundation.Rect[] @sourceBounds)
        {
            // The arrays are handed over without any length comparison in this method.
            return global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, @resourceCreator, @outputRectangle, @sourceEffects, @sourceIndices, @sourceBounds);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator @resourceCreator)
        {
            // This overload asks the native image for its bounds without a transform.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(this._objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, @resourceCreator);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator @resourceCreator, global::System.Numerics.Matrix3x2 @transform)
        {
            // This overload also passes the caller's transform to the native GetBounds.
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(this._objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, @resourceCreator, @transform);
        }
        /// <inheritdoc />
        public unsafe void Dispose()
        {
            // Dispose forwards to the native IDisposable and leaves the wrapper's references as
            // they are.
            global::ABI.System.IDisposableMethods.Dispose(this._objRef_global__System_IDisposable);
        }
        /// <inheritdoc />
        public unsafe float Angle
        {
            // The angle goes straight to the native hue rotation interface through _inner, without
            // any lazy query.
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.IHueRotationEffectMethods.set_Angle(this._objRef_global__Microsoft_Graphics_Canvas_Effects_IHueRotationEffect, value);
        }
        /// <inheritdoc />
        public unsafe global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? BufferPrecision
        {
            // The nullable precision value is marshaled in both directions through the
            // ICanvasEffect reference.
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <inheritdoc />
        public unsafe bool CacheOutput
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(this._objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
        }
        /// <inheritdoc />
        public unsafe string Name
        {
            // Name travels through the IGraphicsEffect reference, which is fetched on first use.
            get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(this._objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(this._objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
        }
        /// <inheritdoc />
        public unsafe global::Windows.Graphics.Effects.IGraphicsEffectSource Source
        {
            // Any IGraphicsEffectSource is accepted and forwarded as given, so this effect can
            // take another effect as its input.
            set => global::ABI.Microsoft.Graphics.Canvas.Effects.IHueRotationEffectMethods.set_Source(this._objRef_global__Microsoft_Graphics_Canvas_Effects_IHueRotationEffect, value);
        }
        /// <summary>
        /// This returns false for every IID, so it never causes an early NotHandled.
        /// </summary>
        bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clearing ppv first means every NotHandled return hands back a zero pointer.
            ppv = default;
            // IInspectable is always left to the default query path and is never answered from the
            // native object here.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object, and a non-negative HRESULT means ppv
            // holds the interface it returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // If the native query fails, the default query path handles the request, with ppv
            // still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
