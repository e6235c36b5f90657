using System;
using System.Numerics;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.Composition;
using WinRT;

#nullable enable

namespace Microsoft.Graphics.Canvas
{
#pragma warning disable
    /// <summary>
    /// A bitmap whose dimensions are defined in pixels.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(ICanvasBitmap))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.CanvasBitmap))]
    [global::ABI.Microsoft.Graphics.Canvas.CanvasBitmapRcwFactory]
    
    public class CanvasBitmap : global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator, global::System.IDisposable, global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CanvasBitmap>
    {
        /// <summary>
        /// Null when the instance was built through the DerivedComposed constructor, which never
        /// sets it. ThisPtr checks for that case before dereferencing.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// One reference per interface the class forwards to. Each is queried from the native
        /// object on first use and then reused. The fields are volatile so a reference stored by
        /// one thread is seen by the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        /// <summary>
        /// Static, so one factory is shared by all instances. It is only valid in the context it
        /// was obtained in, which the property below checks on every use.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics;
        /// <summary>
        /// The pointer compared by == and != and hashed by GetHashCode. Two wrappers over the same
        /// native object therefore compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap()
        {
            // Stores the queried reference only if the field is still null. Racing threads may
            // each query, but the loser's result is dropped and all callers share the stored one.
            // The same pattern is used for every interface reference below.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator();
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
            return ___objRef_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
            return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
        /// <summary>
        /// The cached factory is reused only while the caller is in the context it was obtained in.
        /// Otherwise a new one is fetched and replaces it. The write is a plain assignment, so
        /// callers in different contexts can keep replacing each other's factory. Each call still
        /// uses the value it just fetched, which is valid for its own context.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics is not null && ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics.IsInCurrentContext ? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics : (___objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.CanvasBitmap", global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.IID));

        
        /// <summary>
        /// Creates a <see cref="CanvasBitmap"/> resource from a <see cref="SoftwareBitmap"/>.
        /// </summary>
        /// <param name="resourceCreator">The resource creator.</param>
        /// <param name="sourceBitmap">The source bitmap.</param>
        /// <returns>A <see cref="CanvasBitmap"/> created from the <see cref="SoftwareBitmap"/>.
        /// </returns>
        public unsafe static global::Microsoft.Graphics.Canvas.CanvasBitmap CreateFromSoftwareBitmap(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Graphics.Imaging.SoftwareBitmap sourceBitmap) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.CreateFromSoftwareBitmap(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, resourceCreator, sourceBitmap);
        /// <summary>
        /// Loads a <see cref="CanvasBitmap"/> from an image file.
        /// </summary>
        /// <param name="resourceCreator">The resource creator.</param>
        /// <param name="uri">The uri.</param>
        /// <returns>The loaded <see cref="CanvasBitmap"/>.</returns>
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Uri uri) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.LoadAsync(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, resourceCreator, uri);
        /// <summary>
        /// Loads a <see cref="CanvasBitmap"/> from an image stream.
        /// </summary>
        /// <param name="resourceCreator">The resource creator.</param>
        /// <param name="stream">The stream.</param>
        /// <returns>The loaded <see cref="CanvasBitmap"/>.</returns>
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.Graphics.Canvas.CanvasBitmap> LoadAsync(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::Windows.Storage.Streams.IRandomAccessStream stream) => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapStaticsMethods.LoadAsync(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmapStatics, resourceCreator, stream);

        /// <summary>Returns a projected CanvasBitmap if the pointer represents a CanvasBitmap.</summary>
        public static new global::Microsoft.Graphics.Canvas.CanvasBitmap FromAbi(nint thisPtr)
        {
            // A zero pointer yields null instead of a wrapper around nothing.
            if (thisPtr == IntPtr.Zero) { return null; }
            return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasBitmap>.FromAbi(thisPtr);
        }

        
        /// <summary>Instantiates projected RefType.</summary>
        protected internal CanvasBitmap(global::WinRT.IObjectReference objRef)
        {
            // Holds the object through its default ICanvasBitmap interface. The other interfaces
            // are queried from it lazily.
            _inner = (global::WinRT.IObjectReference)objRef.As(global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.IID);
        }

        
        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object.</param>
        /// <param name="y">The second object.</param>
        /// <returns>True if equals; false otherwise.</returns>
        public static bool operator ==(CanvasBitmap x, CanvasBitmap y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determines whether the specified objects are not equal.
        /// </summary>
        /// <param name="x">The first object.</param>
        /// <param name="y">The second object.</param>
        /// <returns>True if not equal; false otherwise.</returns>
        public static bool operator !=(CanvasBitmap x, CanvasBitmap y) => (x is null ? IntPtr.Zero : x.ThisPtr) != (y is null ? IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determines whether the specified <see cref="global::Microsoft.Graphics.Canvas.CanvasBitmap"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="global::Microsoft.Graphics.Canvas.CanvasBitmap"/> to compare against.</param>
        /// <returns>True if equals; false otherwise.</returns>
        public bool Equals(global::Microsoft.Graphics.Canvas.CanvasBitmap other) => this == other;
        
        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare against.</param>
        /// <returns>True if equals; false otherwise</returns>
        public override bool Equals(object obj) => obj is CanvasBitmap that && this == that;
        /// <summary>
        /// Returns a hash code for the value.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        
        /// <summary>Instantiates projected RefType.</summary>
        /// <remarks>This constructor is used to create an API projected type implemented in C# and consumed from a native application</remarks>
        protected CanvasBitmap(global::WinRT.DerivedComposed _) {}

        /// <summary>
        /// True only for an instance of exactly CanvasBitmap. For a subclass it is false, so the
        /// managed subclass object is kept rather than bypassed for the bare native object.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(CanvasBitmap);
        
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publish-once creation. A dictionary built by a thread that loses the race is
            // discarded.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once creation as the query-interface cache.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Gets the colors contained in the bitmap.</summary>
        /// <returns>The bitmap colors.</returns>
        public global::Windows.UI.Color[] GetPixelColors() => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.GetPixelColors(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap);
        
        /// <summary>Converts an integer number of pixels to DIPs.</summary>
        /// <param name="pixels">Number of pixels.</param>
        /// <returns>The value in DIPs.</returns>
        public float ConvertPixelsToDips(int pixels) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);
        /// <summary>Converts a DIP measurement to pixels with the specified rounding.</summary>
        /// <param name="dips">The DIP measurement to convert.</param>
        /// <param name="dpiRounding">The rounding algorithm to use while converting.</param>
        /// <returns>The rounded number of pixels.</returns>
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);
        /// <summary>
        /// Disposes the underlying native object.
        /// </summary>
        public void Dispose()
        {
            // The first call queries the native object for IDisposable and caches that reference.
            global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }

        
        /// <summary>Gets the bounds of the image.</summary>
        /// <param name="resourceCreator">The resource creator.</param>
        /// <returns>The bounds of the image.</returns>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
        /// <summary>Gets the bounds of the image.</summary>
        /// <param name="resourceCreator">The resource creator.</param>
        /// <param name="transform">A transform.</param>
        /// <returns>The bounds of the image multiplied by the transform.</returns>
        public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
        /// <summary>
        /// Gets the bounds of the bitmap.
        /// </summary>
        public global::Windows.Foundation.Rect Bounds
        {
            // Each getter calls the native object every time. Only the interface reference is
            // cached on the managed side.
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.get_Bounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap);
        }
        /// <summary>Gets the device associated with the resource creator.</summary>
        public global::Microsoft.Graphics.Canvas.CanvasDevice Device
        {
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);
        }
        /// <summary>Gets the DPI of the resource creator.</summary>
        public float Dpi
        {
            // The DPI the pixel and DIP conversions above rely on.
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);
        }
        /// <summary>
        /// Gets the size in DIPs.
        /// </summary>
        public global::Windows.Foundation.Size Size
        {
            // DIPs are 1/96 inch. For example, a bitmap 200 pixels wide with Dpi 192 reports a
            // width of 200 × 96 / 192 = 100 here.
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.get_Size(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap);
        }
        /// <summary>
        /// Gets the size in pixels.
        /// </summary>
        public global::Windows.Graphics.Imaging.BitmapSize SizeInPixels
        {
            // Same bitmap measured in whole pixels. It does not depend on Dpi, unlike Size.
            get => global::ABI.Microsoft.Graphics.Canvas.ICanvasBitmapMethods.get_SizeInPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasBitmap);
        }

        /// <summary>
        /// Determines whether the GUID represents an overridable interface.
        /// </summary>
        /// <param name="iid">The GUID for the interface being requested.</param>
        /// <returns>True if interface can be overridden; false otherwise.</returns>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            // Default false, so every IID except IInspectable is forwarded to the native object. A
            // subclass can return true for an IID, and GetInterface then returns NotHandled and
            // leaves that interface to the runtime's default handling.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // An out parameter must be assigned before any return, including the early NotHandled
            // path.
            ppv = default;

            // IInspectable, and any IID a subclass marks as overridable, is not forwarded.
            // NotHandled leaves it to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT means the native object supplied the interface, and ppv
                // carries its pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

#pragma warning restore
