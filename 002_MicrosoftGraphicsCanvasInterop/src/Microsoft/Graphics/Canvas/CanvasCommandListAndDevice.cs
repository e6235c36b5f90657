/*
 * Wraps two native Windows Runtime classes, a command list and a device, as .NET objects that pass
 * each member call to a native interface pointer. Each wrapper keeps one object reference for its
 * main interface. It fetches other interfaces (image, disposable, resource creator) from that
 * reference the first time they are used, and a compare-exchange makes concurrent callers share
 * one result. Static activation factories are cached but fetched again when the cached one is not
 * valid in the calling context. Equality and hashing compare native pointers, and interface
 * queries other than IInspectable are passed on to the native object.
 */
#pragma warning disable 0105

using ABI.Microsoft.Graphics.Canvas;
using ABI.System;
using ABI.WinRT;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Graphics.Effects;

#pragma warning restore 0105

namespace Microsoft.Graphics.Canvas
{
    // Microsoft.Graphics.Canvas.CanvasCommandList
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasCommandList))]
    [global::ABI.Microsoft.Graphics.Canvas.CanvasCommandListRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasCommandList))]
    public sealed partial class CanvasCommandList: global::Microsoft.Graphics.Canvas.ICanvasImage,
        global::Windows.Graphics.Effects.IGraphicsEffectSource,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasCommandList>
    {
        /// <summary>
        /// Native ICanvasCommandList reference, set once by a constructor. NativeObject returns it,
        /// so every lazily queried interface reference comes from it.
        /// </summary>
        private readonly WinRT.IObjectReference _inner;
        private volatile WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        private WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            // When two threads race here, both query the native object, but CompareExchange stores
            // only the first result while the field is still null. Both callers then return the
            // stored field, so all callers end up with the same reference.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        /// <summary>
        /// The fast path reads the volatile field. The query runs only while the field is still
        /// null.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        private volatile WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            // Same publish-once pattern for IDisposable. Only Dispose uses this reference.
            Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        /// <summary>
        /// Shared factory cache for the constructor that takes a resource creator. It is reset
        /// whenever the cached reference belongs to another context.
        /// </summary>
        static volatile WinRT.IObjectReference? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandListFactory;

        /// <summary>
        /// The cached factory is reused only when IsInCurrentContext holds. Otherwise a factory for
        /// the class name and factory IID is fetched and overwrites the field. This is a plain
        /// assignment, so concurrent callers may each fetch one, and the last write is kept.
        /// </summary>
        static WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandListFactory =>
            (___objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandListFactory is { } ___objRef && ___objRef.IsInCurrentContext
                ? ___objRef
                : ___objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandListFactory = global::WinRT.ActivationFactory.Get(
                        "Microsoft.Graphics.Canvas.CanvasCommandList",
                        ABI.Microsoft.Graphics.Canvas.ICanvasCommandListFactoryMethods.IID));
        /// <summary>
        /// Per-instance caches that the interop layer reaches through IWinRTObject. Both start null
        /// and are created on first access.
        /// </summary>
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;


        // Constructor

        public CanvasCommandList(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            // Create returns a raw native pointer for the new command list, built from the given
            // resource creator.
            var ptr = _ICanvasCommandListFactoryMethods.Create(_objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandListFactory, resourceCreator);
            try
            {
                // The finally block disposes the raw pointer whether or not wrapping it as an
                // ICanvasCommandList reference succeeds.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr, ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.IID, false);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Maps the native pointer back to this wrapper instance. This must come after _inner
            // is set, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Native pointer that identifies this wrapper. Registration, equality and hashing all use
        /// it.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// A zero pointer gives null without calling the marshaller. Any other pointer is
        /// marshalled into a CanvasCommandList wrapper.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasCommandList? FromAbi(System.IntPtr thisPtr) =>
            (thisPtr == System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasCommandList>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing reference by querying it for ICanvasCommandList. Unlike the public
        /// constructor, it does not register or initialize the wrapper.
        /// </summary>
        internal CanvasCommandList(WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.IID);

        /// <summary>
        /// ICanvasCommandList calls use _inner directly and need no extra query.
        /// </summary>
        WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandList => _inner;

        // Equality

        public static bool operator ==(Microsoft.Graphics.Canvas.CanvasCommandList x, Microsoft.Graphics.Canvas.CanvasCommandList y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);

        /// <summary>
        /// Negation of ==, which treats a null operand as pointer zero. Two nulls are equal, and
        /// two distinct wrappers are equal when they hold the same native pointer.
        /// </summary>
        public static bool operator !=(Microsoft.Graphics.Canvas.CanvasCommandList x, Microsoft.Graphics.Canvas.CanvasCommandList y) => !(x == y);

        public bool Equals(Microsoft.Graphics.Canvas.CanvasCommandList other) => this == other;

        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.CanvasCommandList that && this == that;

        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always have equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // IWinRTObject
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Lazy interface queries and GetInterface both go through this reference.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same race-safe creation as the interface references: a dictionary built by a losing
            // thread is dropped, and the one stored first is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        // ICanvasCommandList Methods
        public global::Microsoft.Graphics.Canvas.CanvasDrawingSession CreateDrawingSession() => ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.CreateDrawingSession(_objRef_global__Microsoft_Graphics_Canvas_ICanvasCommandList);

        // ICanvasImage Methods
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        /// <summary>
        /// Both GetBounds overloads call through the lazily fetched ICanvasImage reference. This
        /// overload also passes the transform to the native call.
        /// </summary>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        // IDisposable Methods
        public void Dispose() => ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);

        /// <summary>
        /// Always false, so IInspectable is the only interface GetInterface declines without asking
        /// the native object.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // Zeroed first so that every NotHandled path returns a null pointer.
            ppv = default;
            // IInspectable is reported NotHandled, which leaves it to the default query path.
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // TryAs returns an HRESULT, and any value of zero or more counts as success. For
            // example, 0 (S_OK) sets ppv to the native interface and gives Handled, while a
            // negative code such as E_NOINTERFACE gives NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    // Microsoft.Graphics.Canvas.CanvasDevice
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasDevice))]
    [ABI.Microsoft.Graphics.Canvas.CanvasDeviceRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasDevice))]
    public sealed class CanvasDevice: global::System.IDisposable,
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreator,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasDevice>
    {
        /// <summary>
        /// Native ICanvasDevice reference, set once by a constructor. The disposable and
        /// resource-creator references are queried from it.
        /// </summary>
        private readonly WinRT.IObjectReference _inner;
        private volatile WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            // Publish-once query for IDisposable. If threads race, only the first stored reference
            // is kept and returned.
            Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        private volatile WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            // Same pattern for ICanvasResourceCreator, which only the Device property uses.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }
        private WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();

        /// <summary>
        /// Plain activation factory, fetched without an interface IID. The parameterless
        /// constructor uses it.
        /// </summary>
        static volatile WinRT.IObjectReference? ___objRef_global__Microsoft_Graphics_Canvas_CanvasDevice;

        /// <summary>
        /// Refetched when the cached factory is absent or not valid in the current context. The
        /// assignment overwrites the shared static.
        /// </summary>
        static WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_CanvasDevice =>
            (___objRef_global__Microsoft_Graphics_Canvas_CanvasDevice is { } ___objRef && ___objRef.IsInCurrentContext
                ? ___objRef
                : ___objRef_global__Microsoft_Graphics_Canvas_CanvasDevice = global::WinRT.ActivationFactory.Get(
                        "Microsoft.Graphics.Canvas.CanvasDevice"));

        /// <summary>
        /// Statics factory cache, used only by GetSharedDevice.
        /// </summary>
        static volatile WinRT.IObjectReference? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics;

        /// <summary>
        /// Fetched with the statics IID and refreshed under the same context check as the
        /// activation factory.
        /// </summary>
        static WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics =>
            (___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics is { } ___objRef && ___objRef.IsInCurrentContext
                ? ___objRef
                : ___objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics = global::WinRT.ActivationFactory.Get(
                        "Microsoft.Graphics.Canvas.CanvasDevice",
                        ABI.Microsoft.Graphics.Canvas.ICanvasDeviceStaticsMethods.IID));
        /// <summary>
        /// Lazily created per-instance caches that the interop layer uses through IWinRTObject.
        /// </summary>
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;


        // Constructor

        public CanvasDevice()
        {
            // Activates a new native device and returns its ICanvasDevice reference in one call,
            // so no raw pointer is left to release here.
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_CanvasDevice, ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.IID);

            // Runs after _inner is set because ThisPtr depends on it. It maps the native pointer
            // back to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Pointer identity used for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes through the marshaller.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDevice? FromAbi(System.IntPtr thisPtr) =>
            (thisPtr == System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDevice>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing reference by querying it for ICanvasDevice, without the registration
        /// the public constructor does.
        /// </summary>
        internal CanvasDevice(WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.IID);

        /// <summary>
        /// ICanvasDevice calls such as IsDeviceLost and RaiseDeviceLost use _inner directly.
        /// </summary>
        WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasDevice => _inner;

        // Equality

        public static bool operator ==(Microsoft.Graphics.Canvas.CanvasDevice x, Microsoft.Graphics.Canvas.CanvasDevice y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);

        /// <summary>
        /// Built on ==, which compares native pointers and treats null as pointer zero. Two null
        /// wrappers are therefore equal.
        /// </summary>
        public static bool operator !=(Microsoft.Graphics.Canvas.CanvasDevice x, Microsoft.Graphics.Canvas.CanvasDevice y) => !(x == y);

        public bool Equals(Microsoft.Graphics.Canvas.CanvasDevice other) => this == other;

        public override bool Equals(object obj) => obj is Microsoft.Graphics.Canvas.CanvasDevice that && this == that;

        /// <summary>
        /// Uses the same pointer as equality, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // IWinRTObject
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The source of every interface query this wrapper makes, including those made in
        /// GetInterface.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A dictionary created by a thread that loses the race is dropped, and all callers get
            // the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The fast path reads the volatile field. It is created only while still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Same lazy pattern for the additional type data dictionary.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        // ICanvasDevice Methods
        public bool IsDeviceLost(int hresult) => ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.IsDeviceLost(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDevice, hresult);
        /// <summary>
        /// Asks the native device to raise its DeviceLost event.
        /// </summary>
        public void RaiseDeviceLost() => ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.RaiseDeviceLost(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDevice);
        /// <summary>
        /// Add and remove both call Get_DeviceLost2 with this wrapper as the sender, then subscribe
        /// or unsubscribe the handler on the event source it returns.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<Microsoft.Graphics.Canvas.CanvasDevice, global::System.Object> DeviceLost { add => ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.Get_DeviceLost2(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDevice, this).Subscribe(value); remove => ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.Get_DeviceLost2(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDevice, this).Unsubscribe(value); }
        // IDisposable Methods
        public void Dispose() => ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);

        // ICanvasResourceCreator Properties
        public global::Microsoft.Graphics.Canvas.CanvasDevice Device { get => ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator); }
        // ICanvasDeviceStatics Methods
        public static global::Microsoft.Graphics.Canvas.CanvasDevice GetSharedDevice() => ABI.Microsoft.Graphics.Canvas.ICanvasDeviceStaticsMethods.GetSharedDevice(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDeviceStatics);

        /// <summary>
        /// Always false, so GetInterface passes every IID except IInspectable on to the native
        /// object.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // Set before any branch, so a NotHandled result always leaves ppv as a null pointer.
            ppv = default;
            // IInspectable is left NotHandled for the default query path. Every other IID is tried
            // on the native device.
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means ppv holds the requested interface, and the
            // query is reported Handled. A failure code falls through to NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
