/*
 * Wraps a native canvas geometry object for managed callers. The static Create methods get the
 * class's statics activation factory, which is cached per type and reused while it stays usable in
 * the current context, and pass their arguments to it; the native call returns the new wrapper.
 * CombineWith and Stroke call through _inner, the reference held as the geometry interface.
 * Dispose goes through a separate IDisposable reference that is queried on first use. Equality and
 * hashing compare native interface pointers, and interface queries from the runtime are passed to
 * the native object, except IInspectable.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0660, 0661 // For operator== ignore not overriding Object.GetHashCode

namespace Microsoft.Graphics.Canvas.Geometry
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometry))]
    [global::ABI.Microsoft.Graphics.Canvas.Geometry.CanvasGeometryRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Geometry.ICanvasGeometry))]
    public sealed class CanvasGeometry : global::System.IDisposable, global::Windows.Graphics.IGeometrySource2D, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasGeometry>
    {
        /// <summary>
        /// Native object reference already narrowed to the geometry interface. It is what
        /// IWinRTObject.NativeObject returns and what every instance call goes through, and only
        /// the internal constructor sets it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Filled lazily and written once through CompareExchange. It is volatile, so a thread that
        /// reads it as non-null sees the finished reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        /// <summary>
        /// Statics factory shared by all instances. It is replaced whenever the cached one is not
        /// usable in the calling context.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics;
        /// <summary>
        /// Both dictionaries start null and are created on first access through the IWinRTObject
        /// members below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
   
        /// <summary>
        /// Native interface pointer that ==, != and GetHashCode use as the object's identity.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometry => _inner;
        /// <summary>
        /// CompareExchange stores the newly queried reference only while the field is still null,
        /// and it returns the old value. If this call won, that value is null and ?? reads back the
        /// stored reference. If another thread stored one first, its earlier reference is returned
        /// and the new one is dropped.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null) ?? ___objRef_global__System_IDisposable;
        /// <summary>
        /// The field is read first, so the native query runs only until one reference has been
        /// stored.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics
        {
            get
            {
                var privateFactory = ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics;
                // The cached factory is reused only when it exists and IsInCurrentContext is true.
                // Otherwise a fresh one is fetched by class name and statics IID and written with
                // a plain assignment, so concurrent first calls can each fetch one and the last
                // write stays.
                return privateFactory != null && privateFactory.IsInCurrentContext ? privateFactory : ___objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.Geometry.CanvasGeometry", global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.IID);
            }
        }

        /// <summary>
        /// Origin and size go unchanged to the native statics call. The managed side does not check
        /// any argument.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float x, float y, float w, float h)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreateRectangle(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, resourceCreator, x, y, w, h);
        }

        /// <summary>
        /// Follows the same path as CreateRectangle, with the corner radii for each axis added.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateRoundedRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, float x, float y, float w, float h, float radiusX, float radiusY)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreateRoundedRectangle(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, resourceCreator, x, y, w, h, radiusX, radiusY);
        }

        /// <summary>
        /// The center is passed as a Vector2 value, and each axis has its own radius.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateEllipse(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Vector2 centerPoint, float radiusX, float radiusY)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreateEllipse(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, resourceCreator, centerPoint, radiusX, radiusY);
        }

        /// <summary>
        /// The path builder object is passed to the native factory as is.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreatePath(global::Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder pathBuilder)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreatePath(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, pathBuilder);
        }

        /// <summary>
        /// Builds the geometry from an existing text layout, passed to the native factory
        /// unchanged.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CreateText(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryStaticsMethods.CreateText(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometryStatics, textLayout);
        }

        /// <summary>
        /// A zero pointer gives null rather than a wrapper. Any other pointer is marshaled through
        /// MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry FromAbi(nint thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the geometry interface, so _inner holds that interface even when
        /// objRef was obtained for another one.
        /// </summary>
        internal CanvasGeometry(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryMethods.IID);
        /// <summary>
        /// A null operand maps to a zero pointer before the comparison. Two nulls give 0 == 0,
        /// which is true. A null against a live wrapper is false. Two wrappers are equal only when
        /// their native pointers match.
        /// </summary>
        public static bool operator ==(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry x, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry x, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry y) => !(x == y);
        public bool Equals(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry other) => this == other;
        public override bool Equals(object obj) => obj is CanvasGeometry other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Uses the same CompareExchange pattern as the IDisposable reference: the first dictionary
        /// stored wins, and every caller receives that one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The other geometry, its transform and the combine mode go unchanged to the native call.
        /// The geometry returned comes from that call, and this instance is not modified on the
        /// managed side.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry CombineWith(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry otherGeometry, global::System.Numerics.Matrix3x2 otherGeometryTransform, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometryCombine combine)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryMethods.CombineWith(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometry, otherGeometry, otherGeometryTransform, combine);
        }

        /// <summary>
        /// Forwards the width to the native call and returns the geometry that call produces.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry Stroke(float strokeWidth)
        {
            return global::ABI.Microsoft.Graphics.Canvas.Geometry.ICanvasGeometryMethods.Stroke(_objRef_global__Microsoft_Graphics_Canvas_Geometry_ICanvasGeometry, strokeWidth);
        }

        /// <summary>
        /// Goes through the IDisposable reference, which the first call queries from the native
        /// object, rather than through _inner.
        /// </summary>
        public void Dispose() => global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        /// <summary>
        /// Always false, so the empty block in GetInterface never runs.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
            => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first, so the NotHandled return for IInspectable leaves ppv zero.
            ppv = global::System.IntPtr.Zero;
            
            if (IsOverridableInterface(iid))
            {
            }

            // IInspectable is reported NotHandled, which leaves that interface to the runtime's
            // default handling.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // A non-negative HRESULT from TryAs means the native object supports iid, and ppv then
            // holds that interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Interfaces the native object rejects fall through to the runtime's default query.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
