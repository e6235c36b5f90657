/*
 * Wraps a native event-arguments object and exposes no projected members of its own. It supplies
 * only the interop plumbing: lazily created per-instance caches for IWinRTObject, a null-aware
 * FromAbi, custom interface queries forwarded to the native object, and equality based on the
 * native pointer.
 */
namespace Microsoft.Graphics.Canvas.UI
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs))]
    [global::ABI.Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgs))]
    public sealed unsafe class CanvasCreateResourcesEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>
    {
        /// <summary>
        /// Reference obtained by querying the constructor's argument for this type's interface IID.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Created on first request. A racing thread's dictionary may be discarded, but every
        /// caller gets the one kept in the field.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reached only through the explicit IWinRTObject interface.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Second lazily created dictionary, filled in the same store-if-null way as the query
        /// cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// A zero pointer gives null. Otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Stores the queried interface reference, not objRef itself.
        /// </summary>
        internal CanvasCreateResourcesEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.ICanvasCreateResourcesEventArgsMethods.IID);
        /// <summary>
        /// Two nulls are equal, and a null never equals a wrapper whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(CanvasCreateResourcesEventArgs x, CanvasCreateResourcesEventArgs y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasCreateResourcesEventArgs x, CanvasCreateResourcesEventArgs y) => !(x == y);
        public bool Equals(CanvasCreateResourcesEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasCreateResourcesEventArgs o && this == o;
        /// <summary>
        /// Hashes the pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }

        /// <summary>
        /// Constant false, so no IID is ever excluded here.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable is left to the runtime as NotHandled. Any other IID succeeds only if TryAs
        /// on the native object returns a non-negative HRESULT.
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
    }
}
