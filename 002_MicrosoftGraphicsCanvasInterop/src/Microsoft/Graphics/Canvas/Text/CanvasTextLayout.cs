/*
 * Wraps a native text layout built from a string, a text format and a requested width and height,
 * and exposes the layout's bounds. The public constructor calls the layout factory, which is
 * cached per type and reused while it is in the current context. It turns the raw pointer that
 * comes back into an object reference for the layout interface, releases the raw pointer, and
 * registers this wrapper for it. LayoutBounds asks the native object on every read. Dispose,
 * pointer-based equality and interface queries follow the same scheme as the other wrappers here.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0660, 0661 // For operator== ignore not overriding Object.GetHashCode

namespace Microsoft.Graphics.Canvas.Text
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayout))]
    [global::ABI.Microsoft.Graphics.Canvas.Text.CanvasTextLayoutRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Text.ICanvasTextLayout))]
    public sealed partial class CanvasTextLayout : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasTextLayout>
    {
        /// <summary>
        /// Layout interface reference. Every instance member goes through it, and it is also
        /// IWinRTObject.NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        /// <summary>
        /// Layout factory shared by all instances. It is replaced when the cached one is not in the
        /// current context.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayoutFactory;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
   
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout => _inner;
        /// <summary>
        /// Only the first stored reference survives a race, because CompareExchange writes only
        /// over null and ?? falls back to the stored field.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null) ?? ___objRef_global__System_IDisposable;
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayoutFactory
        {
            get
            {
                var privateFactory = ___objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayoutFactory;
                // Reuses the cached factory while IsInCurrentContext holds. Otherwise it fetches
                // the factory by class name and factory IID and overwrites the cache.
                return privateFactory != null && privateFactory.IsInCurrentContext ? privateFactory : ___objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayoutFactory = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Text.CanvasTextLayout", global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutFactoryMethods.IID);
            }
        }

        public CanvasTextLayout(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, string textString, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat textFormat, float requestedWidth, float requestedHeight)
        {
            // The factory call returns a raw interface pointer rather than a wrapper.
            nint thisPtr = global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout._ICanvasTextLayoutFactoryMethods.Create(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayoutFactory, resourceCreator, textString, textFormat, requestedWidth, requestedHeight);
            try
            {
                // Builds a separate object reference for the layout interface from the raw
                // pointer.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisPtr, global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.IID, false);
            }
            finally
            {
                // Runs even when wrapping throws, so the pointer returned by the factory is
                // released on both paths.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(thisPtr);
            }
            // Comes after _inner is assigned, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero gives null; any other pointer is wrapped through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout FromAbi(nint thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the layout interface and does not register the wrapper, unlike the
        /// public constructor.
        /// </summary>
        internal CanvasTextLayout(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.IID);
        /// <summary>
        /// Compares native pointers, with null counting as zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout x, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout x, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout y) => !(x == y);
        public bool Equals(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout other) => this == other;
        public override bool Equals(object obj) => obj is CanvasTextLayout other && this == other;
        /// <summary>
        /// Hashes the pointer used by ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Whichever dictionary CompareExchange stores first is the one returned to every caller.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The first call queries IDisposable from the native object, and later calls reuse that
        /// reference.
        /// </summary>
        public void Dispose() => global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        /// <summary>
        /// Read-only, and not cached: each access makes a native call and returns a new Rect.
        /// </summary>
        public global::Windows.Foundation.Rect LayoutBounds { get => global::ABI.Microsoft.Graphics.Canvas.Text.ICanvasTextLayoutMethods.get_LayoutBounds(_objRef_global__Microsoft_Graphics_Canvas_Text_ICanvasTextLayout); }

        /// <summary>
        /// Always false, so GetInterface never overrides an interface on the managed side.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
            => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts at zero, so the IInspectable return leaves ppv zero.
            ppv = global::System.IntPtr.Zero;
            
            if (IsOverridableInterface(iid))
            {
            }

            // Reports NotHandled for IInspectable, leaving that interface to the runtime.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Succeeds when TryAs returns a non-negative HRESULT, with ppv set to the native
            // interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Otherwise the runtime's default query handles the request.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
