// Part of the Win2D stand-in: ICanvasResourceCreator and ICanvasResourceCreatorWithDpi, answered from a device and a DPI
// (pixels = DIPs × DPI / 96), for every stand-in object that is a resource creator (bitmaps, drawing sessions, controls).
using System;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas;

namespace Win2DHost
{
    interface IResourceCreator
    {
        CanvasDevice Device { get; }
        float Dpi { get; }
    }

    static unsafe class ResourceCreator
    {
        public static readonly IntPtr Vtbl = ComObject.Vtbl(typeof(ResourceCreator), nameof(GetDevice));
        public static readonly IntPtr WithDpiVtbl = ComObject.Vtbl(typeof(ResourceCreator), nameof(GetDpi), nameof(ConvertPixelsToDips), nameof(ConvertDipsToPixels));

        /// <summary>The interfaces of a resource creator, to list among a stand-in object's interfaces.</summary>
        public static readonly (Guid, IntPtr)[] Interfaces = [(IID.ICanvasResourceCreator, Vtbl), (IID.ICanvasResourceCreatorWithDpi, WithDpiVtbl)];

        public static int DipsToPixels(float dips, float dpi, CanvasDpiRounding rounding)
        {
            double pixels = dips * (double)dpi / 96;
            return (int)(rounding switch
            {
                CanvasDpiRounding.Floor => Math.Floor(pixels),
                CanvasDpiRounding.Ceiling => Math.Ceiling(pixels),
                _ => Math.Round(pixels, MidpointRounding.AwayFromZero),
            });
        }

        [UnmanagedCallersOnly]
        static int GetDevice(IntPtr pointer, IntPtr* device) =>
            ComObject.Invoke<ComObject>(pointer, self => *device = ((IResourceCreator)self).Device.GetInterface(IID.ICanvasDevice));

        [UnmanagedCallersOnly]
        static int GetDpi(IntPtr pointer, float* dpi) => ComObject.Invoke<ComObject>(pointer, self => *dpi = ((IResourceCreator)self).Dpi);

        [UnmanagedCallersOnly]
        static int ConvertPixelsToDips(IntPtr pointer, int pixels, float* dips) =>
            ComObject.Invoke<ComObject>(pointer, self => *dips = pixels * 96 / ((IResourceCreator)self).Dpi);

        [UnmanagedCallersOnly]
        static int ConvertDipsToPixels(IntPtr pointer, float dips, CanvasDpiRounding rounding, int* pixels) =>
            ComObject.Invoke<ComObject>(pointer, self => *pixels = DipsToPixels(dips, ((IResourceCreator)self).Dpi, rounding));
    }
}
