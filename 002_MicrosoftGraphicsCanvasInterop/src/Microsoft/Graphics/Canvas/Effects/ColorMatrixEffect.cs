/*
 * Wraps a native Windows Runtime color-matrix effect and forwards each public member to ABI helper
 * calls. Construction either activates a new native instance through a factory cached in a static
 * field, or wraps an existing reference. Both paths keep the IColorMatrixEffect reference in
 * _inner. ICanvasEffect, ICanvasImage, IDisposable and IGraphicsEffect members each use a separate
 * reference that is queried from _inner on first use and cached. Source, ColorMatrix and
 * ClampOutput can only be set. Identity comes from the native pointer, and COM interface queries
 * other than IInspectable are answered by the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used field
#nullable enable
namespace Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// The attributes tie this class to the ABI helper type and factory attribute named after it,
    /// and to IColorMatrixEffect, the interface that _inner is obtained for in both constructors.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect))]
    [global::ABI.Microsoft.Graphics.Canvas.Effects.ColorMatrixEffectRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IColorMatrixEffect))]
    public sealed class ColorMatrixEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>
    {
        /// <summary>
        /// Set once by a constructor from a query for the IColorMatrixEffect IID. It serves as
        /// NativeObject and as the source of ThisPtr, and every other interface reference is
        /// queried from it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// These four references start null and are filled on first use of their interface.
        /// Volatile makes a reference stored by Interlocked.CompareExchange on one thread visible
        /// to reads on other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        /// <summary>
        /// Static, so one activation factory reference serves every instance until the context
        /// check in its getter forces a new one.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ColorMatrixEffect;
        /// <summary>
        /// Storage for the IWinRTObject dictionaries, left null until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native interface pointer of _inner. Both branches reach the same object, because
        /// NativeObject in this class returns _inner.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                else
                {
                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }
        }
        /// <summary>
        /// Returns _inner as is, because the constructors already queried it with the
        /// IColorMatrixEffect IID.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_IColorMatrixEffect
        {
            get
            {
                return _inner;
            }
        }
        /// <summary>
        /// Queries the native object for ICanvasEffect, then CompareExchange stores the result only
        /// if the field is still null. Returning the field, not the local result, means racing
        /// threads all get the reference that was stored first. A losing thread's query result is
        /// not kept.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
        }
        /// <summary>
        /// The Make method runs only while nothing is cached; afterwards every read returns the
        /// stored reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect
        {
            get
            {
                return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
            }
        }
        /// <summary>
        /// Same first-store-wins lazy query for ICanvasImage, which both GetBounds overloads use.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage
        {
            get
            {
                return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
            }
        }
        /// <summary>
        /// Same pattern for IDisposable; the interface query happens on the first Dispose call.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable
        {
            get
            {
                return ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
            }
        }
        /// <summary>
        /// Same pattern for IGraphicsEffect, which backs the Name property.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
            return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect
        {
            get
            {
                return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();
            }
        }
        /// <summary>
        /// The cached factory is returned only if it is present and IsInCurrentContext holds.
        /// Otherwise it is fetched again by runtime class name and written back, replacing any
        /// factory cached from another context. Without a lock, simultaneous callers may each fetch
        /// one, and the last write stays.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ColorMatrixEffect
        {
            get
            {
                if (___objRef_global__Microsoft_Graphics_Canvas_Effects_ColorMatrixEffect is global::WinRT.IObjectReference _objRef && _objRef.IsInCurrentContext)
                {
                    return _objRef;
                }
                else
                {
                    return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ColorMatrixEffect = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect");
                }
            }
        }
        /// <summary>
        /// _inner is assigned first because ThisPtr reads it. Registering the wrapper for that
        /// native pointer and calling ComWrappersHelper.Init both depend on the activated
        /// reference.
        /// </summary>
        public ColorMatrixEffect()
        {
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_Effects_ColorMatrixEffect, global::ABI.Microsoft.Graphics.Canvas.Effects.IColorMatrixEffectMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null. Otherwise MarshalInspectable produces the managed object
        /// and the cast requires a ColorMatrixEffect, throwing InvalidCastException for any other
        /// type.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return (global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect)global::WinRT.MarshalInspectable<object>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Takes an existing reference and queries it for IColorMatrixEffect. This path skips the
        /// registration and Init that the public constructor performs.
        /// </summary>
        internal ColorMatrixEffect(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.IColorMatrixEffectMethods.IID);
        }
        /// <summary>
        /// Equality is by native pointer, with null counted as zero. Two nulls compare equal, and
        /// two wrappers built separately over pointer 0x2000 also compare equal, because both sides
        /// reduce to 0x2000.
        /// </summary>
        public static bool operator ==(ColorMatrixEffect x, ColorMatrixEffect y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorMatrixEffect x, ColorMatrixEffect y) => !(x == y);
        public bool Equals(ColorMatrixEffect other) => this == other;
        /// <summary>
        /// Non-ColorMatrixEffect arguments, and null, fail the type pattern and give false.
        /// </summary>
        public override bool Equals(object obj) => obj is ColorMatrixEffect that && this == that;
        /// <summary>
        /// Hash of the same pointer that == compares, so objects that compare equal get equal
        /// hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Declares that the native object can be unwrapped; it is _inner, as the next member
        /// returns.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// One shared query-interface dictionary per wrapper; CompareExchange keeps the first one
        /// created if threads race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same lazy, first-store-wins creation for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        // Effects.ICanvasEffect
        public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
        /// <summary>
        /// The ICanvasEffect members all use one cached reference, so only the first of them to run
        /// triggers the interface query.
        /// </summary>
        public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
        /// <summary>
        /// Parameters are forwarded unchanged to the ABI helper together with the ICanvasEffect
        /// reference.
        /// </summary>
        public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        /// <summary>
        /// The effect, index and bounds arrays are handed over as is; no validation happens in this
        /// wrapper.
        /// </summary>
        public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        // Microsoft.Graphics.Canvas.ICanvasImage
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        /// <summary>
        /// Uses the same ICanvasImage reference as the other GetBounds overload and passes the
        /// transform unchanged.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        // System.IDisposable
        public void Dispose() => global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        // Microsoft.Graphics.Canvas.Effects.ICanvasEffect
        public global::Microsoft.Graphics.Canvas.CanvasBufferPrecision? BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }
        /// <summary>
        /// Read and write both go through the ICanvasEffect reference, whereas the
        /// IColorMatrixEffect setters use _inner.
        /// </summary>
        public bool CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, value); }
        // Microsoft.Graphics.Canvas.Effects.IColorMatrixEffect
        public bool ClampOutput { set => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorMatrixEffectMethods.set_ClampOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_IColorMatrixEffect, value); }
        /// <summary>
        /// Write-only, like ClampOutput and Source: the matrix passed in cannot be read back
        /// through this class.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.Effects.Matrix5x4 ColorMatrix { set => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorMatrixEffectMethods.set_ColorMatrix(_objRef_global__Microsoft_Graphics_Canvas_Effects_IColorMatrixEffect, value); }
        // Windows.Graphics.Effects.IGraphicsEffect
        public string Name { get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect); set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect, value); }
        // Microsoft.Graphics.Canvas.Effects.IColorMatrixEffect
        public global::Windows.Graphics.Effects.IGraphicsEffectSource Source { set => global::ABI.Microsoft.Graphics.Canvas.Effects.IColorMatrixEffectMethods.set_Source(_objRef_global__Microsoft_Graphics_Canvas_Effects_IColorMatrixEffect, value); }
        /// <summary>
        /// Always false, which leaves the IInspectable comparison as the only early exit in
        /// GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM interface queries on behalf of the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Ensures the IInspectable path returns NotHandled with a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable returns NotHandled so that the runtime's default handling supplies it.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are queried on the native object. A non-negative HRESULT counts as
            // success and returns Handled with the native pointer; a negative HRESULT returns
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#nullable restore
