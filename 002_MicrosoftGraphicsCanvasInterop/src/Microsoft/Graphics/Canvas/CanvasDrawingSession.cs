/*
 * Wraps a native drawing-session object and forwards each drawing, DPI and disposal call to static
 * ABI helper methods through a cached interface reference. The drawing-session reference is fixed
 * in the constructor. The resource-creator, DPI-aware resource-creator and IDisposable references
 * are each queried from the native object on first use and stored with a compare-exchange, so
 * concurrent first callers all end up using one stored reference. Interface queries from the
 * interop layer are routed to the native object. Equality and hashing use the native interface
 * pointer, so two wrappers over the same pointer compare equal.
 */
namespace Microsoft.Graphics.Canvas
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession))]
    [global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSessionRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.ICanvasDrawingSession))]
    public sealed unsafe class CanvasDrawingSession :
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi,
        global::Microsoft.Graphics.Canvas.ICanvasResourceCreator,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>
    {
        /// <summary>
        /// Holds the result of querying the constructor's reference for the drawing-session
        /// interface; every drawing call and the NativeObject property read it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Native interface pointer that equality and hashing are based on.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Drawing-session calls reuse _inner directly, so they need no extra query or cache.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession => _inner;

        /// <summary>
        /// Null until the DPI-aware resource-creator interface is first needed; volatile so a
        /// reference written by one thread is seen by others without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;

        /// <summary>
        /// Queries the native object for the DPI-aware interface and stores it only if the field is
        /// still null. If two threads race, the loser's query result is discarded and both return
        /// the winner's reference read back from the field.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }

        /// <summary>
        /// Fast path returns the stored reference and only calls the Make method while the field is
        /// still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();
        /// <summary>
        /// Lazily filled reference for the plain resource-creator interface, used only by the
        /// Device property.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;

        /// <summary>
        /// Same store-if-null pattern as the DPI-aware reference: each racing thread may query, but
        /// only the first stored result is kept and returned.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();
        /// <summary>
        /// Lazily filled reference for IDisposable, used only by Dispose.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        /// <summary>
        /// The first Dispose call pays for this query. Later calls read the cached field.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        /// <summary>
        /// Per-instance cache that IWinRTObject fills with interface references keyed by managed
        /// type. It is allocated only when first asked for.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// A racing thread may build a dictionary that is then dropped; the returned value is
        /// always the one left in the field.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Explicit IWinRTObject member, so the cache is reached only through that interface.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Second lazily created per-instance dictionary, exposed to IWinRTObject as
        /// AdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each drawing member below passes the drawing-session reference and its arguments
        /// unchanged to the matching ABI method. No argument is checked or converted here, so any
        /// validation happens in that call.
        /// </summary>
        public void Clear(global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.Clear(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, color);
        public void Flush() => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.Flush(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession);
        public void DrawImage(global::Microsoft.Graphics.Canvas.ICanvasImage image) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, image);
        public void DrawImage(global::Microsoft.Graphics.Canvas.ICanvasImage image, global::System.Numerics.Vector2 offset) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, image, offset);
        public void DrawImage(global::Microsoft.Graphics.Canvas.ICanvasImage image, float x, float y) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, image, x, y);
        /// <summary>
        /// Takes both a destination and a source rectangle, in that parameter order, and passes
        /// them on in the same order.
        /// </summary>
        public void DrawImage(global::Microsoft.Graphics.Canvas.ICanvasImage image, global::Windows.Foundation.Rect destinationRectangle, global::Windows.Foundation.Rect sourceRectangle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawImage(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, image, destinationRectangle, sourceRectangle);
        public void DrawLine(global::System.Numerics.Vector2 point0, global::System.Numerics.Vector2 point1, global::Windows.UI.Color color, float strokeWidth) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawLine(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, point0, point1, color, strokeWidth);
        /// <summary>
        /// The brush and color overloads of FillRectangle and FillCircle differ only in the last
        /// argument and the ABI overload it selects.
        /// </summary>
        public void FillRectangle(float x, float y, float w, float h, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, w, h, brush);
        public void FillRectangle(global::Windows.Foundation.Rect rect, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, rect, color);
        public void FillRectangle(float x, float y, float w, float h, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillRectangle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, w, h, color);
        public void DrawCircle(global::System.Numerics.Vector2 centerPoint, float radius, global::Windows.UI.Color color, float strokeWidth) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawCircle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, centerPoint, radius, color, strokeWidth);
        public void FillCircle(global::System.Numerics.Vector2 centerPoint, float radius, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillCircle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, centerPoint, radius, brush);
        public void FillCircle(float x, float y, float radius, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillCircle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, radius, brush);
        public void FillCircle(global::System.Numerics.Vector2 centerPoint, float radius, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillCircle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, centerPoint, radius, color);
        public void FillCircle(float x, float y, float radius, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillCircle(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, x, y, radius, color);
        public void DrawText(string text, global::System.Numerics.Vector2 point, global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush brush, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat format) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawText(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, text, point, brush, format);
        public void DrawGeometry(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, global::Windows.UI.Color color, float strokeWidth, global::Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle strokeStyle) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawGeometry(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, geometry, color, strokeWidth, strokeStyle);
        public void FillGeometry(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry geometry, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.FillGeometry(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, geometry, color);
        public void DrawTextLayout(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, global::System.Numerics.Vector2 point, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawTextLayout(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, textLayout, point, color);
        public void DrawTextLayout(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout textLayout, float x, float y, global::Windows.UI.Color color) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.DrawTextLayout(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, textLayout, x, y, color);
        /// <summary>
        /// Returns the CanvasActiveLayer produced by the ABI call for the given opacity and clip
        /// geometry.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasActiveLayer CreateLayer(float opacity, global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry clipGeometry) => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.CreateLayer(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, opacity, clipGeometry);
        /// <summary>
        /// The two conversions go through the DPI-aware reference, so the first of them triggers
        /// its lazy query.
        /// </summary>
        public float ConvertPixelsToDips(int pixels) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        /// <summary>
        /// Disposal goes through the separately queried IDisposable reference rather than through
        /// _inner.
        /// </summary>
        public void Dispose() => global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        /// <summary>
        /// Device and Dpi are read from the native object on every access. Nothing is cached apart
        /// from the interface reference.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDevice Device => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        public float Dpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
        /// <summary>
        /// Each get and each set crosses to the native object. Reading Transform back returns the
        /// native value, not a managed copy of what was set.
        /// </summary>
        public global::System.Numerics.Matrix3x2 Transform { get => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.get_Transform(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession); set => global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.set_Transform(_objRef_global__Microsoft_Graphics_Canvas_ICanvasDrawingSession, value); }

        /// <summary>
        /// Always false here, so GetInterface never excludes an IID on this basis.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Sets ppv to zero first, so every NotHandled path leaves it zero. IInspectable is
        /// returned as NotHandled so the runtime's own handling applies. Any other IID is asked of
        /// the native object: a non-negative HRESULT from TryAs counts as success and yields
        /// Handled with ppv set by that call.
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
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is turned into a managed wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDrawingSession FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Stores the result of querying objRef for the drawing-session IID, not objRef itself.
        /// </summary>
        internal CanvasDrawingSession(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasDrawingSessionMethods.IID);
        /// <summary>
        /// A null operand counts as pointer zero. For example, null == null is true, while null ==
        /// s is false whenever s has a non-zero pointer.
        /// </summary>
        public static bool operator ==(CanvasDrawingSession x, CanvasDrawingSession y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(CanvasDrawingSession x, CanvasDrawingSession y) => !(x == y);
        public bool Equals(CanvasDrawingSession other) => this == other;
        public override bool Equals(object obj) => obj is CanvasDrawingSession o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// equally.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells IWinRTObject that this wrapper's native object can be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, the drawing-session reference, as the object that the interop layer
        /// queries and unwraps.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
    }
}
