// Stand-in for Win2D's CanvasBitmap and CanvasRenderTarget, and for the Windows runtime classes they are made from
// (SoftwareBitmap, Uri): sizes and DPI, a pixel buffer that Clear fills, bounds. Loading reads an image's size from its
// PNG header and decodes nothing else.
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Graphics.Canvas;
using Windows.Foundation;
using Windows.UI;

namespace Win2DHost
{
    unsafe class CanvasBitmap : ComObject, IResourceCreator
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057), WINCODEC_ERR_COMPONENTNOTFOUND = unchecked((int)0x88982F50);

        static readonly IntPtr BitmapVtbl = Vtbl<CanvasBitmap>(nameof(GetPixelColors), nameof(GetBounds), nameof(GetSize), nameof(GetSizeInPixels));
        internal static readonly IntPtr ImageVtbl = Vtbl<CanvasBitmap>(nameof(GetImageBounds), nameof(GetImageBoundsWithTransform));
        internal static readonly IntPtr EffectSourceVtbl = Vtbl<CanvasBitmap>();

        protected readonly Color[] pixels;

        internal CanvasBitmap(CanvasDevice device, float width, float height, float dpi, string runtimeClassName = "Microsoft.Graphics.Canvas.CanvasBitmap", params (Guid, IntPtr)[] interfaces)
            : base(runtimeClassName, [.. interfaces, (IID.ICanvasBitmap, BitmapVtbl), (IID.ICanvasImage, ImageVtbl), (IID.IGraphicsEffectSource, EffectSourceVtbl), .. ResourceCreator.Interfaces])
        {
            if (width < 0 || height < 0 || dpi <= 0)
                throw new ArgumentException("Win2D refuses a negative size or a DPI that is not above 0.") { HResult = E_INVALIDARG };
            Device = device;
            Dpi = dpi;
            PixelWidth = ResourceCreator.DipsToPixels(width, dpi, CanvasDpiRounding.Round);
            PixelHeight = ResourceCreator.DipsToPixels(height, dpi, CanvasDpiRounding.Round);
            pixels = new Color[PixelWidth * PixelHeight];
        }

        public CanvasDevice Device { get; }
        public float Dpi { get; }
        public int PixelWidth { get; }
        public int PixelHeight { get; }
        public Size Size => new(PixelWidth * 96 / Dpi, PixelHeight * 96 / Dpi);
        public Rect Bounds => new(0, 0, Size.Width, Size.Height);

        public override string ToString() => $"{GetType().Name}({PixelWidth}x{PixelHeight} px, {Dpi} dpi)";

        /// <summary>The bounds of a rectangle through a transform: the box around its transformed corners.</summary>
        public static Rect Transform(Rect rect, Matrix3x2 transform)
        {
            var corners = new[] { new Vector2((float)rect.Left, (float)rect.Top), new Vector2((float)rect.Right, (float)rect.Top), new Vector2((float)rect.Left, (float)rect.Bottom), new Vector2((float)rect.Right, (float)rect.Bottom) }
                .Select(c => Vector2.Transform(c, transform)).ToArray();
            return new Rect(new Point(corners.Min(c => c.X), corners.Min(c => c.Y)), new Point(corners.Max(c => c.X), corners.Max(c => c.Y)));
        }

        /// <summary>The bitmap's projected object (an RCW of this stand-in object), as the projection hands it to users.</summary>
        internal Microsoft.Graphics.Canvas.CanvasBitmap Project()
        {
            IntPtr abi = GetInterface(IID.ICanvasBitmap);
            try
            {
                return Microsoft.Graphics.Canvas.CanvasBitmap.FromAbi(abi);
            }
            finally
            {
                Release(abi);
            }
        }

        /// <summary>Reads the width and height of a PNG image from its header.</summary>
        internal static CanvasBitmap Load(IntPtr resourceCreator, Stream stream)
        {
            var header = new byte[24];
            stream.ReadExactly(header);
            if (!header.AsSpan(0, 8).SequenceEqual(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }) || !header.AsSpan(12, 4).SequenceEqual("IHDR"u8))
                throw new InvalidDataException("Not a PNG image.") { HResult = WINCODEC_ERR_COMPONENTNOTFOUND };
            return new CanvasBitmap(DeviceOf(resourceCreator), System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16)), System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20)), 96);
        }

        [UnmanagedCallersOnly]
        static int GetPixelColors(IntPtr pointer, int* length, Color** colors) => Invoke<CanvasBitmap>(pointer, self =>
        {
            *colors = (Color*)Marshal.AllocCoTaskMem(self.pixels.Length * sizeof(Color));
            self.pixels.CopyTo(new Span<Color>(*colors, self.pixels.Length));
            *length = self.pixels.Length;
        });

        [UnmanagedCallersOnly]
        static int GetBounds(IntPtr pointer, Rect* bounds) => Invoke<CanvasBitmap>(pointer, self => *bounds = self.Bounds);

        [UnmanagedCallersOnly]
        static int GetSize(IntPtr pointer, Size* size) => Invoke<CanvasBitmap>(pointer, self => *size = self.Size);

        [UnmanagedCallersOnly]
        static int GetSizeInPixels(IntPtr pointer, Windows.Graphics.Imaging.BitmapSize* size) =>
            Invoke<CanvasBitmap>(pointer, self => *size = new Windows.Graphics.Imaging.BitmapSize { Width = (uint)self.PixelWidth, Height = (uint)self.PixelHeight });

        [UnmanagedCallersOnly]
        static int GetImageBounds(IntPtr pointer, IntPtr resourceCreator, Rect* bounds) => Invoke<CanvasBitmap>(pointer, self => *bounds = self.Bounds);

        [UnmanagedCallersOnly]
        static int GetImageBoundsWithTransform(IntPtr pointer, IntPtr resourceCreator, Matrix3x2 transform, Rect* bounds) =>
            Invoke<CanvasBitmap>(pointer, self => *bounds = Transform(self.Bounds, transform));
    }

    sealed unsafe class CanvasRenderTarget : CanvasBitmap, IDrawingTarget
    {
        static readonly IntPtr RenderTargetVtbl = Vtbl<CanvasRenderTarget>(nameof(CreateDrawingSession));

        internal CanvasRenderTarget(CanvasDevice device, float width, float height, float dpi)
            : base(device, width, height, dpi, "Microsoft.Graphics.Canvas.CanvasRenderTarget", (IID.ICanvasRenderTarget, RenderTargetVtbl))
        {
        }

        public DrawLog Log { get; } = new();

        public void Clear(Color color) => Array.Fill(pixels, color);

        [UnmanagedCallersOnly]
        static int CreateDrawingSession(IntPtr pointer, IntPtr* session) =>
            Invoke<CanvasRenderTarget>(pointer, self => *session = new CanvasDrawingSession(self).GetInterface(IID.ICanvasDrawingSession));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.CanvasRenderTarget")]
    sealed unsafe class CanvasRenderTargetFactory() : ActivationFactory((IID.ICanvasRenderTargetFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasRenderTargetFactory>(nameof(CreateWithWidthAndHeight), nameof(CreateWithWidthAndHeightAndDpi));

        [UnmanagedCallersOnly]
        static int CreateWithWidthAndHeight(IntPtr pointer, IntPtr resourceCreator, float width, float height, IntPtr* renderTarget) =>
            Invoke<CanvasRenderTargetFactory>(pointer, self => *renderTarget = new CanvasRenderTarget(DeviceOf(resourceCreator), width, height,
                Get<float>(resourceCreator, IID.ICanvasResourceCreatorWithDpi, 6)).GetInterface(IID.ICanvasRenderTarget));

        [UnmanagedCallersOnly]
        static int CreateWithWidthAndHeightAndDpi(IntPtr pointer, IntPtr resourceCreator, float width, float height, float dpi, IntPtr* renderTarget) =>
            Invoke<CanvasRenderTargetFactory>(pointer, self => *renderTarget = new CanvasRenderTarget(DeviceOf(resourceCreator), width, height, dpi).GetInterface(IID.ICanvasRenderTarget));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.CanvasBitmap")]
    sealed unsafe class CanvasBitmapFactory() : ActivationFactory((IID.ICanvasBitmapStatics, StaticsVtbl))
    {
        static readonly IntPtr StaticsVtbl = Vtbl<CanvasBitmapFactory>(nameof(CreateFromSoftwareBitmap), nameof(LoadFromUri), nameof(LoadFromStream));

        [UnmanagedCallersOnly]
        static int CreateFromSoftwareBitmap(IntPtr pointer, IntPtr resourceCreator, IntPtr softwareBitmap, IntPtr* bitmap) =>
            Invoke<CanvasBitmapFactory>(pointer, self => *bitmap = new CanvasBitmap(DeviceOf(resourceCreator),
                Get<int>(softwareBitmap, IID.ISoftwareBitmap, 8), Get<int>(softwareBitmap, IID.ISoftwareBitmap, 9), 96).GetInterface(IID.ICanvasBitmap));

        [UnmanagedCallersOnly]
        static int LoadFromUri(IntPtr pointer, IntPtr resourceCreator, IntPtr uri, IntPtr* operation) => Invoke<CanvasBitmapFactory>(pointer, self =>
        {
            using var file = File.OpenRead(new System.Uri(FromAbi<Uri>(uri).Value).LocalPath);
            *operation = Completed(CanvasBitmap.Load(resourceCreator, file));
        });

        [UnmanagedCallersOnly]
        static int LoadFromStream(IntPtr pointer, IntPtr resourceCreator, IntPtr stream, IntPtr* operation) => Invoke<CanvasBitmapFactory>(pointer, self =>
            *operation = Completed(CanvasBitmap.Load(resourceCreator, WinRT.MarshalInterface<Windows.Storage.Streams.IRandomAccessStream>.FromAbi(stream).AsStreamForRead())));

        /// <summary>A completed IAsyncOperation&lt;CanvasBitmap&gt; of the loaded bitmap, as a pointer with a reference.</summary>
        static IntPtr Completed(CanvasBitmap bitmap) =>
            WinRT.MarshalInterface<IAsyncOperation<Microsoft.Graphics.Canvas.CanvasBitmap>>.FromManaged(Task.FromResult(bitmap.Project()).AsAsyncOperation());
    }

    /// <summary>Stand-in for Windows' SoftwareBitmap: its pixel format and size.</summary>
    sealed unsafe class SoftwareBitmap(Windows.Graphics.Imaging.BitmapPixelFormat format, int width, int height)
        : ComObject("Windows.Graphics.Imaging.SoftwareBitmap", (IID.ISoftwareBitmap, SoftwareBitmapVtbl))
    {
        static readonly IntPtr SoftwareBitmapVtbl = Vtbl<SoftwareBitmap>(nameof(GetBitmapPixelFormat), nameof(GetBitmapAlphaMode), nameof(GetPixelWidth), nameof(GetPixelHeight));

        public Windows.Graphics.Imaging.BitmapPixelFormat Format => format;
        public int Width => width;
        public int Height => height;

        [UnmanagedCallersOnly]
        static int GetBitmapPixelFormat(IntPtr pointer, Windows.Graphics.Imaging.BitmapPixelFormat* value) => Invoke<SoftwareBitmap>(pointer, self => *value = self.Format);

        [UnmanagedCallersOnly]
        static int GetBitmapAlphaMode(IntPtr pointer, Windows.Graphics.Imaging.BitmapAlphaMode* value) =>
            Invoke<SoftwareBitmap>(pointer, self => *value = Windows.Graphics.Imaging.BitmapAlphaMode.Premultiplied);

        [UnmanagedCallersOnly]
        static int GetPixelWidth(IntPtr pointer, int* value) => Invoke<SoftwareBitmap>(pointer, self => *value = self.Width);

        [UnmanagedCallersOnly]
        static int GetPixelHeight(IntPtr pointer, int* value) => Invoke<SoftwareBitmap>(pointer, self => *value = self.Height);
    }

    [RuntimeClass("Windows.Graphics.Imaging.SoftwareBitmap")]
    sealed unsafe class SoftwareBitmapFactory() : ActivationFactory((IID.ISoftwareBitmapFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<SoftwareBitmapFactory>(nameof(Create));

        [UnmanagedCallersOnly]
        static int Create(IntPtr pointer, Windows.Graphics.Imaging.BitmapPixelFormat format, int width, int height, IntPtr* softwareBitmap) =>
            Invoke<SoftwareBitmapFactory>(pointer, self => *softwareBitmap = width < 0 || height < 0
                ? throw new ArgumentOutOfRangeException(nameof(width)) { HResult = CanvasBitmap.E_INVALIDARG }
                : new SoftwareBitmap(format, width, height).GetInterface(IID.ISoftwareBitmap));
    }

    /// <summary>Stand-in for Windows' Uri runtime class: it keeps the text it was made from.</summary>
    sealed class Uri(string value) : ComObject("Windows.Foundation.Uri", (IID.IUriRuntimeClass, UriVtbl))
    {
        /// <summary>
        /// This Uri serves none of IUriRuntimeClass's own members and keeps only the text. Windows'
        /// Uri answers its getters, such as AbsoluteUri and Host, with the parsed parts.
        /// </summary>
        static readonly IntPtr UriVtbl = Vtbl<Uri>();

        public string Value => value;
    }

    [RuntimeClass("Windows.Foundation.Uri")]
    sealed unsafe class UriFactory() : ActivationFactory((IID.IUriRuntimeClassFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<UriFactory>(nameof(CreateUri));

        [UnmanagedCallersOnly]
        static int CreateUri(IntPtr pointer, IntPtr text, IntPtr* uri) =>
            Invoke<UriFactory>(pointer, self => *uri = new Uri(WinRT.MarshalString.FromAbi(text)).GetInterface(IID.IUriRuntimeClass));
    }
}
