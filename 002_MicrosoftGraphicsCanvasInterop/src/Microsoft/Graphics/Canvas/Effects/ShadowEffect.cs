/*
 * Exposes a native Windows Runtime shadow effect as a managed class that forwards every member to
 * the native object and keeps no effect settings itself. New instances come from a shared
 * activation factory, and existing native references are wrapped through the internal constructor.
 * _inner is the shadow-effect interface, and the canvas-effect, canvas-image, disposable and
 * graphics-effect interfaces are queried from it on first use and cached in volatile fields. Two
 * wrappers compare equal when their native pointers match, and COM queries are delegated to the
 * native object apart from IInspectable.
 */
namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// These attributes name the runtime class, the projected shadow-effect interface, the ABI
    /// helper type and the factory attribute for wrapping native pointers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IShadowEffect))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.ShadowEffect))]
    [ABI.Microsoft.Graphics.Canvas.Effects.ShadowEffectRcwFactory()]
    public sealed unsafe class ShadowEffect :
        global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect,
        global::Windows.Graphics.Effects.IGraphicsEffect,
        global::Windows.Graphics.Effects.IGraphicsEffectSource,
        global::Microsoft.Graphics.Canvas.ICanvasImage,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>
    {
        /// <summary>
        /// The shadow-effect interface of the native object is set once in a constructor.
        /// BlurAmount, ShadowColor and Source use it directly, and the other interface references
        /// are queried from it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Stays null until the first canvas-effect call and then holds that interface. It is
        /// volatile so a value written by one thread is visible to the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;

        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;

        /// <summary>
        /// A single activation factory reference is shared across all shadow effects and refreshed
        /// when the calling context differs.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ShadowEffect;

        /// <summary>
        /// These two dictionaries are allocated only when first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;

        /// <summary>
        /// The native pointer that drives equality, hashing and wrapper registration.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Returns _inner as-is, since the shadow-effect interface was already obtained by the
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            // The query result is stored only if the field is still null. When two threads race,
            // both query, one store wins, and both return the stored value, so later calls always
            // see a single reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// The null-coalescing check skips the query once the field is populated.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect => ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();

        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        /// <summary>
        /// The disposable interface is obtained this way only when Dispose is first called.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect => ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ShadowEffect
        {
            get
            {
                // A local copy makes the null test and the context test apply to the same
                // reference.
                var objRef = ___objRef_global__Microsoft_Graphics_Canvas_Effects_ShadowEffect;
                // A factory is reused only when it is not null and belongs to the current COM
                // context.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // The factory is fetched by runtime class name and assigned without locking, so
                // concurrent callers may fetch twice and the last assignment stays.
                return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ShadowEffect = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Effects.ShadowEffect");
            }
        }

        public ShadowEffect()
        {
            // Creates the native shadow effect and keeps its shadow-effect interface; ThisPtr on
            // the next line depends on this assignment.
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_Effects_ShadowEffect, ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.IID);
            // Registers this wrapper against the native pointer just obtained.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates a <see cref="global::Microsoft.Graphics.Canvas.Effects.ShadowEffect"/> from the specified <see cref="global::System.IntPtr"/>.
        /// </summary>
        /// <param name="thisPtr">The pointer to the instance of the implementing class.</param>
        /// <returns>A <see cref="global::Microsoft.Graphics.Canvas.Effects.ShadowEffect"/> that has been constructed from the specified pointer.</returns>
        public static global::Microsoft.Graphics.Canvas.Effects.ShadowEffect FromAbi(nint thisPtr)
            => thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.FromAbi(thisPtr);


        /// <summary>
        /// Adopts an existing native reference by querying its shadow-effect interface; unlike the
        /// public constructor it does no registration or initialisation.
        /// </summary>
        internal ShadowEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.IID);
        }

        /// <summary>
        /// Provides an equality comparer that is based on the ABI pointer of the Microsoft.Graphics.Canvas.Effects.ShadowEffect
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect x, global::Microsoft.Graphics.Canvas.Effects.ShadowEffect y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);

        /// <summary>
        /// Provides an inequality compararer based on the ABI pointer of the underlying <see cref="ABI.Microsoft.Graphics.Canvas.Effects.ShadowEffect"/>.
        /// </summary>
        public static bool operator !=(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect x, global::Microsoft.Graphics.Canvas.Effects.ShadowEffect y) => !(x == y);
        /// <summary>See <see cref="global::System.IEquatable{T}.Equals(T)"/>.</summary>
        public bool Equals(ShadowEffect other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.Effects.ShadowEffect other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true: the wrapper is backed by the native object in _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only if none exists yet; a racing thread's extra
            // dictionary is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// The type-data dictionary is created lazily, mirroring the query cache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            // The first canvas-effect call triggers the lazy interface query and later calls reuse
            // it.
            ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        }

        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator)
        {
            // Returns the native array of rectangles unchanged.
            return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        }

        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds)
        {
            // The required rectangle is computed entirely by the native effect from the arguments
            // passed through.
            return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        }

        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds)
        {
            // The parallel arrays are forwarded as given; this wrapper does not check that their
            // lengths match.
            return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        }

        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Uses the canvas-image interface, which is cached separately from the canvas-effect
            // one.
            return ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        }

        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, System.Numerics.Matrix3x2 transform)
        {
            // This overload also forwards a transform matrix to the native bounds calculation.
            return ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        }

        public void Dispose()
        {
            // Calls the native Dispose without clearing _inner or any cached reference.
            ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }

        /// <summary>
        /// Set-only, and passed straight to the native shadow effect without range checks here.
        /// </summary>
        public float BlurAmount
        {
            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.set_BlurAmount(_objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect, value);
            }
        }
        /// <summary>
        /// A null value can flow in either direction through this nullable property.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? BufferPrecision
        {
            get
            {
                return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            }
            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
            }
        }
        public bool CacheOutput
        {
            get
            {
                return ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect);
            }
            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value);
            }
        }

        /// <summary>
        /// Name goes through the graphics-effect interface, which is queried on first use.
        /// </summary>
        public string Name
        {
            get
            {
                return ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect);
            }
            set
            {
                ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value);
            }
        }

        /// <summary>
        /// The color is handed to the native setter unchanged.
        /// </summary>
        public global::Windows.UI.Color ShadowColor
        {
            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.set_ShadowColor(_objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect, value);
            }
        }

        /// <summary>
        /// The setter accepts any effect source and forwards it through _inner.
        /// </summary>
        public global::Windows.Graphics.Effects.IGraphicsEffectSource Source
        {
            set
            {
                ABI.Microsoft.Graphics.Canvas.Effects.IShadowEffectMethods.set_Source(_objRef_global__Microsoft_Graphics_Canvas_Effects_IShadowEffect, value);
            }
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Never true, so only the IInspectable test in GetInterface can decline a query early.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero so every unhandled outcome returns a null pointer.
            ppv = (nint)0;
            // IInspectable queries are declined here so the runtime's default path answers them.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Unsupported interfaces end here as unhandled, with ppv still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
