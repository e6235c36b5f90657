// Stand-in for Win2D's render targets and drawing sessions, as far as images are drawn: a render target is an image of
// its size, and each drawing call made on it through a drawing session goes into its log with its decoded arguments.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinRT;
using Color = Windows.UI.Color;

namespace Win2DHost
{
    /// <summary>A resource made on a device with a DPI: ICanvasResourceCreator and ICanvasResourceCreatorWithDpi.</summary>
    public abstract unsafe class DeviceResource : ComObject
    {
        static readonly IntPtr ResourceCreatorVtbl = Vtbl<DeviceResource>(nameof(GetDevice));
        static readonly IntPtr WithDpiVtbl = Vtbl<DeviceResource>(nameof(GetDpi), nameof(ConvertPixelsToDips), nameof(ConvertDipsToPixels));

        internal readonly CanvasDevice Device;
        internal readonly float Dpi;

        protected DeviceResource(string runtimeClassName, CanvasDevice device, float dpi, params (Guid iid, IntPtr vtable)[] interfaces)
            : base(runtimeClassName, [(IID.ICanvasResourceCreator, ResourceCreatorVtbl), (IID.ICanvasResourceCreatorWithDpi, WithDpiVtbl), .. interfaces])
        {
            Device = device;
            Dpi = dpi;
        }

        [UnmanagedCallersOnly]
        static int GetDevice(IntPtr pointer, IntPtr* device) => Invoke<DeviceResource>(pointer, self => *device = self.Device.GetInterface(IID.ICanvasDevice));

        [UnmanagedCallersOnly]
        static int GetDpi(IntPtr pointer, float* dpi) => Invoke<DeviceResource>(pointer, self => *dpi = self.Dpi);

        [UnmanagedCallersOnly]
        static int ConvertPixelsToDips(IntPtr pointer, int pixels, float* dips) => Invoke<DeviceResource>(pointer, self => *dips = pixels * 96 / self.Dpi);

        [UnmanagedCallersOnly]
        static int ConvertDipsToPixels(IntPtr pointer, float dips, int rounding, int* pixels) => Invoke<DeviceResource>(pointer, self =>
        {
            float exact = dips * self.Dpi / 96;
            *pixels = (int)(rounding switch { 0 => MathF.Floor(exact), 2 => MathF.Ceiling(exact), _ => MathF.Round(exact) });
        });
    }

    public sealed unsafe class CanvasRenderTarget : DeviceResource, IImage
    {
        static readonly IntPtr RenderTargetVtbl = Vtbl<CanvasRenderTarget>(nameof(CreateDrawingSession));

        readonly float width, height;
        readonly List<string> log = new();

        internal CanvasRenderTarget(CanvasDevice device, float width, float height, float dpi)
            : base("Microsoft.Graphics.Canvas.CanvasRenderTarget", device, dpi, (IID.ICanvasRenderTarget, RenderTargetVtbl), (IID.ICanvasImage, Effect.ImageVtbl), (IID.IGraphicsEffectSource, Effect.SourceVtbl))
        {
            (this.width, this.height) = (width, height);
        }

        /// <summary>The drawing calls made on <paramref name="target"/> so far, each with its decoded arguments.</summary>
        public static IReadOnlyList<string> LogOf(Microsoft.Graphics.Canvas.CanvasRenderTarget target)
        {
            var self = FromAbi<CanvasRenderTarget>(((IWinRTObject)target).NativeObject.ThisPtr);
            lock (self.log)
                return self.log.ToArray();
        }

        internal void Log(string entry)
        {
            lock (log)
                log.Add(entry);
        }

        public Rect Bounds(IntPtr resourceCreator) => new(0, 0, width, height);

        public string Describe() => $"CanvasRenderTarget({Image.Format(width)}x{Image.Format(height)})";

        [UnmanagedCallersOnly]
        static int CreateDrawingSession(IntPtr pointer, IntPtr* session) =>
            Invoke<CanvasRenderTarget>(pointer, self => *session = new CanvasDrawingSession(self).GetInterface(IID.IInspectable));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.CanvasRenderTarget")]
    sealed unsafe class CanvasRenderTargetFactory() : ActivationFactory((IID.ICanvasRenderTargetFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasRenderTargetFactory>(nameof(CreateWithWidthAndHeight), nameof(CreateWithWidthAndHeightAndDpi));

        [UnmanagedCallersOnly]
        static int CreateWithWidthAndHeight(IntPtr pointer, IntPtr resourceCreator, float width, float height, IntPtr* target) =>
            Invoke<CanvasRenderTargetFactory>(pointer, self =>
            {
                var creator = FromAbi<DeviceResource>(resourceCreator);
                *target = new CanvasRenderTarget(creator.Device, width, height, creator.Dpi).GetInterface(IID.ICanvasRenderTarget);
            });

        [UnmanagedCallersOnly]
        static int CreateWithWidthAndHeightAndDpi(IntPtr pointer, IntPtr resourceCreator, float width, float height, float dpi, IntPtr* target) =>
            Invoke<CanvasRenderTargetFactory>(pointer, self =>
                *target = new CanvasRenderTarget(FromAbi<CanvasDevice>(resourceCreator) ?? FromAbi<DeviceResource>(resourceCreator).Device, width, height, dpi).GetInterface(IID.ICanvasRenderTarget));
    }

    /// <summary>A drawing session on a render target: it logs what it draws there.</summary>
    public sealed unsafe class CanvasDrawingSession : DeviceResource
    {
        static readonly IntPtr SessionVtbl = Vtbl<CanvasDrawingSession>(nameof(Clear), nameof(Flush), nameof(DrawImage), nameof(DrawImageAtOffset), nameof(DrawImageAt), nameof(DrawImageToRectangle));

        readonly CanvasRenderTarget target;

        internal CanvasDrawingSession(CanvasRenderTarget target)
            : base("Microsoft.Graphics.Canvas.CanvasDrawingSession", target.Device, target.Dpi, (IID.ICanvasDrawingSession, SessionVtbl))
        {
            this.target = target;
        }

        static int Draw(IntPtr pointer, Func<string> entry) => Invoke<CanvasDrawingSession>(pointer, self => self.target.Log(entry()));

        static string Image(IntPtr image) => Win2DHost.Image.Describe(MarshalInterface<IGraphicsEffectSource>.FromAbi(image));

        [UnmanagedCallersOnly]
        static int Clear(IntPtr pointer, Color color) => Draw(pointer, () => $"Clear {Win2DHost.Image.Format(color)}");

        [UnmanagedCallersOnly]
        static int Flush(IntPtr pointer) => Draw(pointer, () => "Flush");

        [UnmanagedCallersOnly]
        static int DrawImage(IntPtr pointer, IntPtr image) => Draw(pointer, () => $"DrawImage {Image(image)}");

        [UnmanagedCallersOnly]
        static int DrawImageAtOffset(IntPtr pointer, IntPtr image, Vector2 offset) => Draw(pointer, () => $"DrawImage {Image(image)} at {Win2DHost.Image.Format(offset)}");

        [UnmanagedCallersOnly]
        static int DrawImageAt(IntPtr pointer, IntPtr image, float x, float y) => Draw(pointer, () => $"DrawImage {Image(image)} at {Win2DHost.Image.Format(new Vector2(x, y))}");

        [UnmanagedCallersOnly]
        static int DrawImageToRectangle(IntPtr pointer, IntPtr image, Rect destination, Rect source) =>
            Draw(pointer, () => $"DrawImage {Image(image)} from {Win2DHost.Image.Format(source)} to {Win2DHost.Image.Format(destination)}");
    }

    static partial class IID
    {
        public static readonly Guid ICanvasRenderTarget = new("D036894A-4D4E-4D53-92F3-730694194ECD");
        public static readonly Guid ICanvasRenderTargetFactory = new("F4111B04-B294-40A6-A51D-996B77B4F167");
        public static readonly Guid ICanvasDrawingSession = new("5377F9C4-9916-4852-A796-6E7B2E90ED0C");
    }
}
