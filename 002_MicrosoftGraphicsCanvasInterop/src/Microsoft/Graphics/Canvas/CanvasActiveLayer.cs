/*
 * Wraps a native layer object in a sealed managed class whose only public operation is Dispose.
 * The constructor queries the incoming reference for the layer interface and keeps the result in
 * _inner. The IDisposable reference, the query-interface cache and the type-data dictionary are
 * created lazily on first use, via Interlocked.CompareExchange, so racing threads end up sharing
 * one instance. Equality and hashing compare native pointers, so separate wrappers around the same
 * native object are equal. COM interface requests arriving through ICustomQueryInterface are
 * forwarded to the native object, except IInspectable.
 */
using WinRT;
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using static WinRT.Interop.IUnknownVftbl;

#nullable enable

namespace Microsoft.Graphics.Canvas
{
#pragma warning disable
    /// <summary>
    /// Ties the class to its default interface, its runtime namespace, its ABI helper type and the
    /// factory that builds wrappers from native pointers.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasActiveLayer))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasActiveLayer))]
    [global::ABI.Microsoft.Graphics.Canvas.CanvasActiveLayerRcwFactory]
    
    public sealed class CanvasActiveLayer : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasActiveLayer>
    {
        /// <summary>
        /// The layer-interface reference obtained in the constructor; IWinRTObject.NativeObject
        /// returns it as well.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// This is the pointer compared by ==, != and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Stays null until Dispose first needs it; volatile makes a value published by one thread
        /// visible to the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        /// <summary>
        /// CompareExchange stores the new reference only if the field is still null. A thread that
        /// loses the race discards its own reference and returns the winner's, so every caller gets
        /// the same one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        /// <summary>
        /// Once the field is set, only this field read happens; the factory method runs only while
        /// the field is null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();


        /// <summary>Returns a projected CanvasActiveLayer if the pointer represents a CanvasActiveLayer.</summary>
        public static new global::Microsoft.Graphics.Canvas.CanvasActiveLayer FromAbi(nint thisPtr)
        {
            // A zero pointer gives null instead of a wrapper.
            if (thisPtr == IntPtr.Zero) { return null; }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.FromAbi(thisPtr);
        }

        /// <summary>Instantiates projected RefType.</summary>
        internal CanvasActiveLayer(global::WinRT.IObjectReference objRef)
        {
            // Keeps a reference queried for the layer IID rather than the reference passed in.
            _inner = (global::WinRT.IObjectReference)objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasActiveLayerMethods.IID);
            
        }

        

        
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object.</param>
        /// <param name="y">The second object.</param>
        /// <returns>True if equals; false otherwise.</returns>
        public static bool operator ==(CanvasActiveLayer x, CanvasActiveLayer y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determines whether the specified objects are not equal.
        /// </summary>
        /// <param name="x">The first object.</param>
        /// <param name="y">The second object.</param>
        /// <returns>True if not equal; false otherwise.</returns>
        public static bool operator !=(CanvasActiveLayer x, CanvasActiveLayer y) => (x is null ? IntPtr.Zero : x.ThisPtr) != (y is null ? IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determines whether the specified <see cref="global::Microsoft.Graphics.Canvas.CanvasActiveLayer"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="global::Microsoft.Graphics.Canvas.CanvasActiveLayer"/> to compare against.</param>
        /// <returns>True if equals; false otherwise.</returns>
        public bool Equals(global::Microsoft.Graphics.Canvas.CanvasActiveLayer other) => this == other;

        

        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare against.</param>
        /// <returns>True if equals; false otherwise.</returns>
        public override bool Equals(object obj) => obj is CanvasActiveLayer that && this == that;
        /// <summary>
        /// Returns a hash code for the value.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        
        /// <summary>
        /// Always true here, since the class is sealed and no derived type can add managed state.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Caches interface references by type handle for dynamic casts; it is created on first
        /// access in the same race-safe way as the IDisposable reference.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type extra data, also keyed by type handle and created lazily.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Disposes the underlying native object.
        /// </summary>
        public void Dispose()
        {
            // The first call queries the native object for IDisposable; later calls reuse that
            // cached reference.
            global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }

        

        /// <summary>
        /// Always false, so only IInspectable skips the forwarding in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed first, so every NotHandled result carries a null pointer.
            ppv = default;


                

            // IInspectable is left to the runtime, so it answers that interface itself rather than
            // handing out the native one.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs returns an HRESULT, and any value of 0 or more means success, with ppv
                // holding the native interface pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Reached when the native object lacks the interface; the runtime then continues its
            // usual lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

#pragma warning restore
