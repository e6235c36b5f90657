// Stand-in for Win2D's brushes: CanvasSolidColorBrush and CanvasImageBrush keep their colour or image, opacity,
// transform and extend modes, and describe themselves in the drawing log; a brush that native code did not make
// (a managed ICanvasBrush) is asked for its opacity through its vtable.
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas;
using Windows.UI;

namespace Win2DHost
{
    static partial class IID
    {
        public static readonly Guid ICanvasBrush = typeof(Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).GUID;
        public static readonly Guid ICanvasSolidColorBrush = new("907F6C0B-C840-4880-BA23-EBE5C9A86ACC");
        public static readonly Guid ICanvasSolidColorBrushFactory = new("5A4BCC7D-9A46-42A1-8F3D-3440B8167A20");
        public static readonly Guid ICanvasImageBrush = new("6F9C9AFF-2683-4124-B7D9-18C06C6ED7E7");
        public static readonly Guid ICanvasImageBrushFactory = new("CC1C7A81-93E5-4DB5-AA1A-90A58D84F202");
    }

    abstract unsafe class CanvasBrush(string runtimeClassName, CanvasDevice device, (Guid, IntPtr) brushInterface)
        : ComObject(runtimeClassName, brushInterface, (IID.ICanvasBrush, BrushVtbl))
    {
        static readonly IntPtr BrushVtbl = Vtbl<CanvasBrush>(nameof(GetOpacity), nameof(SetOpacity), nameof(GetTransform), nameof(SetTransform), nameof(GetDevice));

        float opacity = 1;
        Matrix3x2 transform = Matrix3x2.Identity;

        public CanvasDevice Device => device;

        protected string Properties => $"Opacity={DrawLog.Format(opacity)}, Transform={DrawLog.Format(transform)}";

        /// <summary>A brush argument of a drawing call: a stand-in brush as it describes itself, any other by its opacity.</summary>
        public static object Describe(IntPtr brush) =>
            brush == IntPtr.Zero || FromAbi(brush) != null ? brush : new DrawLog.Verbatim($"ICanvasBrush(Opacity={DrawLog.Format(Get<float>(brush, IID.ICanvasBrush, 6))})");

        [UnmanagedCallersOnly]
        static int GetOpacity(IntPtr pointer, float* value) => Invoke<CanvasBrush>(pointer, self => *value = self.opacity);

        [UnmanagedCallersOnly]
        static int SetOpacity(IntPtr pointer, float value) => Invoke<CanvasBrush>(pointer, self => self.opacity = value);

        [UnmanagedCallersOnly]
        static int GetTransform(IntPtr pointer, Matrix3x2* value) => Invoke<CanvasBrush>(pointer, self => *value = self.transform);

        [UnmanagedCallersOnly]
        static int SetTransform(IntPtr pointer, Matrix3x2 value) => Invoke<CanvasBrush>(pointer, self => self.transform = value);

        [UnmanagedCallersOnly]
        static int GetDevice(IntPtr pointer, IntPtr* value) => Invoke<CanvasBrush>(pointer, self => *value = self.Device.GetInterface(IID.ICanvasDevice));
    }

    sealed class CanvasSolidColorBrush(CanvasDevice device, Color color)
        : CanvasBrush("Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush", device, (IID.ICanvasSolidColorBrush, SolidColorBrushVtbl))
    {
        /// <summary>
        /// This brush serves none of its own interface's members, so its colour is fixed when it is
        /// made. Win2D's CanvasSolidColorBrush lets its Color be read and set.
        /// </summary>
        static readonly IntPtr SolidColorBrushVtbl = Vtbl<CanvasSolidColorBrush>();

        public override string ToString() => $"CanvasSolidColorBrush({DrawLog.Format(color)}, {Properties})";
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush")]
    sealed unsafe class CanvasSolidColorBrushFactory() : ActivationFactory((IID.ICanvasSolidColorBrushFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasSolidColorBrushFactory>(nameof(Create));

        [UnmanagedCallersOnly]
        static int Create(IntPtr pointer, IntPtr resourceCreator, Color color, IntPtr* brush) =>
            Invoke<CanvasSolidColorBrushFactory>(pointer, self => *brush = new CanvasSolidColorBrush(DeviceOf(resourceCreator), color).GetInterface(IID.ICanvasSolidColorBrush));
    }

    sealed unsafe class CanvasImageBrush(CanvasDevice device, string image)
        : CanvasBrush("Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush", device, (IID.ICanvasImageBrush, ImageBrushVtbl))
    {
        /// <summary>
        /// Only the two extend-mode setters are served. The other four listed slots answer
        /// E_NOTIMPL, whereas Win2D's CanvasImageBrush answers all of them.
        /// </summary>
        static readonly IntPtr ImageBrushVtbl = Vtbl<CanvasImageBrush>(null, null, null, nameof(SetExtendX), null, nameof(SetExtendY));

        CanvasEdgeBehavior extendX = CanvasEdgeBehavior.Clamp, extendY = CanvasEdgeBehavior.Clamp;

        public override string ToString() => $"CanvasImageBrush({image}, ExtendX={extendX}, ExtendY={extendY}, {Properties})";

        [UnmanagedCallersOnly]
        static int SetExtendX(IntPtr pointer, CanvasEdgeBehavior value) => Invoke<CanvasImageBrush>(pointer, self => self.extendX = value);

        [UnmanagedCallersOnly]
        static int SetExtendY(IntPtr pointer, CanvasEdgeBehavior value) => Invoke<CanvasImageBrush>(pointer, self => self.extendY = value);
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush")]
    sealed unsafe class CanvasImageBrushFactory() : ActivationFactory((IID.ICanvasImageBrushFactory, FactoryVtbl))
    {
        /// <summary>
        /// Only CreateWithImage is served, and the other factory slot answers E_NOTIMPL. Win2D's
        /// factory answers both, so it can also make an image brush with no image.
        /// </summary>
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasImageBrushFactory>(null, nameof(CreateWithImage));

        [UnmanagedCallersOnly]
        static int CreateWithImage(IntPtr pointer, IntPtr resourceCreator, IntPtr image, IntPtr* brush) =>
            Invoke<CanvasImageBrushFactory>(pointer, self => *brush = new CanvasImageBrush(DeviceOf(resourceCreator), Describe(image)).GetInterface(IID.ICanvasImageBrush));
    }
}
