/*
 * Wraps two native brush runtime classes, CanvasImageBrush and CanvasSolidColorBrush, as managed
 * classes that forward every member to the native object. Each instance holds one reference to its
 * primary native interface. The public constructor gets that reference from a static activation
 * factory, and the internal constructor takes it from an existing object reference. The
 * ICanvasBrush and IDisposable references are queried on first use and cached per instance, with a
 * compare-exchange so racing threads end up sharing one cached reference. Equality and hashing use
 * the native pointer. Outside COM interface queries, except IInspectable, are passed on to the
 * native object.
 */
#pragma warning disable 618
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Numerics;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

#pragma warning disable 8305, 8500, 8512

namespace Microsoft.Graphics.Canvas.Brushes
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush))]
    [global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasImageBrushRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrush))]
    public sealed partial class CanvasImageBrush :
        global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasImageBrush>
    {
        /// <summary>
        /// The only reference this wrapper is built around, assigned once in a constructor;
        /// NativeObject returns it, and the lazily queried interface references below are derived
        /// from it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Native pointer of the primary interface, used for equality, hashing and registration
        /// with the COM wrapper support.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// No query is needed for the primary interface because both constructors create _inner for
        /// the ICanvasImageBrush IID, so it is returned as is.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush =>
            _inner;


        /// <summary>
        /// Cache for the ICanvasBrush reference, null until first use; volatile so a reference
        /// stored by one thread is seen by others without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush()
        {
            // The store happens only while the field is still null: if two threads race, both
            // query but only the first stored reference survives, and both return the field, so
            // all callers share one reference.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, ((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        }
        /// <summary>
        /// Reads the cache first; only a null field triggers the query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush => ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush ?? Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush();


        /// <summary>
        /// Same lazy cache for the IDisposable reference, which only Dispose uses.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        /// <summary>
        /// Shared by all instances and read only through the property below, which also checks the
        /// COM context.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrushFactory;

        public CanvasImageBrush(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Microsoft.Graphics.Canvas.ICanvasImage image)
        {
            // The factory builds the native brush from the resource creator and image and returns
            // a raw interface pointer that this constructor must release.
            IntPtr ptr = _ICanvasImageBrushFactoryMethods.CreateWithImage(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrushFactory, resourceCreator, image);
            try
            {
                // Wraps the raw pointer as a reference typed to the ICanvasImageBrush IID; this
                // becomes the wrapper's primary reference.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.IID, false);
            }
            finally
            {
                // Runs whether or not wrapping throws, so the raw pointer from the factory is
                // never left unreleased.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must follow the assignment of _inner, because ThisPtr reads it; registers this
            // wrapper against its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrushFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrushFactory;
                // The cached factory is reused only when it is set and valid in the calling COM
                // context; otherwise a new one is fetched by runtime class name and overwrites the
                // cache. Example: a factory cached on a thread in context A is refetched when a
                // thread in context B constructs a brush, after which the cache holds B's factory.
                return (objRef is not null && objRef.IsInCurrentContext)
                    ? objRef
                    : (___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrushFactory = WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush", global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushFactoryMethods.IID));
            }
        }

        /// <summary>
        /// A zero pointer maps to null; any other pointer is resolved to a managed object by the
        /// inspectable marshaler and cast to this class.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush)global::WinRT.MarshalInspectable<object>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing reference by querying it for the ICanvasImageBrush IID; unlike the
        /// public constructor, it does no registration or initialization.
        /// </summary>
        internal CanvasImageBrush(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.IID);
        }

        /// <summary>
        /// Identity is the native pointer, so two distinct wrappers over the same native brush
        /// compare equal; a null side counts as IntPtr.Zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(CanvasImageBrush x, CanvasImageBrush y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(CanvasImageBrush x, CanvasImageBrush y) => !(x == y);
        public bool Equals(CanvasImageBrush other) => this == other;
        public override bool Equals(object obj) => obj is CanvasImageBrush that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, keeping equal wrappers in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the per-instance interface cache on first use; a dictionary built by a
            // thread that loses the race is simply dropped.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object> MakeAdditionalTypeData()
        {
            // Same lazy, race-tolerant creation for the per-type data dictionary.
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public void Dispose()
        {
            // Forwards to the native IDisposable; the first call queries that interface through
            // the cache above.
            global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }

        public global::Microsoft.Graphics.Canvas.CanvasDevice Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
        }

        /// <summary>
        /// Write-only: edge behaviour can be set here but not read back, and it goes through the
        /// primary interface.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior ExtendX
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.set_ExtendX(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush, value);
        }

        public global::Microsoft.Graphics.Canvas.CanvasEdgeBehavior ExtendY
        {
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasImageBrushMethods.set_ExtendY(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasImageBrush, value);
        }

        /// <summary>
        /// Opacity, Transform and Device go through the ICanvasBrush reference, which is queried on
        /// first access.
        /// </summary>
        public float Opacity
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }

        public global::System.Numerics.Matrix3x2 Transform
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Always false, so in GetInterface only the IInspectable check can decline a query
            // before it reaches the native object.
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // The out parameter is set before any return, so every NotHandled result hands back a
            // zero pointer.
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime's default handling rather than the native
            // object.
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs counts as success and ppv holds the native
            // interface; any failure code yields NotHandled.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.Graphics.Canvas.Brushes
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush))]
    [global::ABI.Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrushRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrush))]
    public sealed partial class CanvasSolidColorBrush :
        global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasSolidColorBrush>
    {
        /// <summary>
        /// Primary reference, typed to ICanvasSolidColorBrush; every other reference of this
        /// wrapper derives from it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush()
        {
            // First stored query result wins, as in CanvasImageBrush, so racing threads share one
            // ICanvasBrush reference.
            Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, ((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush => ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush ?? Make___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush();


        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        /// <summary>
        /// Factory cache shared by all solid colour brushes and refreshed when the COM context
        /// changes.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrushFactory;

        public CanvasSolidColorBrush(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.UI.Color color)
        {
            // The factory builds the native brush from the resource creator and colour and returns
            // a raw pointer to be released below.
            IntPtr ptr = _ICanvasSolidColorBrushFactoryMethods.Create(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrushFactory, resourceCreator, color);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr, global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrushMethods.IID, false);
            }
            finally
            {
                // Releases the factory's raw pointer even if wrapping throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Needs _inner already set, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrushFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrushFactory;
                // Reused only when set and valid in the current COM context; otherwise it is
                // fetched again by runtime class name and the cache overwritten.
                return (objRef is not null && objRef.IsInCurrentContext)
                    ? objRef
                    : (___objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasSolidColorBrushFactory = WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush", global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrushFactoryMethods.IID));
            }
        }

        public static global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush)global::WinRT.MarshalInspectable<object>.FromAbi(thisPtr);

        internal CanvasSolidColorBrush(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for ICanvasSolidColorBrush; no registration is done on
            // this path.
            _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasSolidColorBrushMethods.IID);
        }

        /// <summary>
        /// Equal when both wrap the same native pointer; null sides compare as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(CanvasSolidColorBrush x, CanvasSolidColorBrush y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(CanvasSolidColorBrush x, CanvasSolidColorBrush y) => !(x == y);
        public bool Equals(CanvasSolidColorBrush other) => this == other;
        public override bool Equals(object obj) => obj is CanvasSolidColorBrush that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public void Dispose()
        {
            // The IDisposable reference is queried lazily on the first Dispose.
            global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }

        public global::Microsoft.Graphics.Canvas.CanvasDevice Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
        }

        /// <summary>
        /// Forwarded through the lazily queried ICanvasBrush reference, like Transform and Device.
        /// </summary>
        public float Opacity
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Opacity(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }

        public global::System.Numerics.Matrix3x2 Transform
        {
            get => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.get_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush);
            set => global::ABI.Microsoft.Graphics.Canvas.Brushes.ICanvasBrushMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_Brushes_ICanvasBrush, value);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Declines IInspectable and passes any other IID to the native object; a non-negative
        /// HRESULT means Handled.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}

#pragma warning restore 8500, 8512
#pragma warning restore 618
