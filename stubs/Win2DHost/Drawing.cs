// Stand-in for Win2D's drawing: CanvasDrawingSession, CanvasActiveLayer and CanvasCommandList. It rasterises nothing
// beyond Clear: each drawing call is written, with its decoded arguments, to the log of the target drawn into.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas;
using Windows.Foundation;
using Windows.UI;

namespace Win2DHost
{
    /// <summary>What a drawing session draws into: render targets, command lists, a XAML control's surface.</summary>
    interface IDrawingTarget : IResourceCreator
    {
        DrawLog Log { get; }

        void Clear(Color color);

        /// <summary>The bounds of what was drawn, for targets that answer their bounds from it.</summary>
        void Include(Rect bounds) { }
    }

    /// <summary>The readable log of the drawing calls that reached one target, in order.</summary>
    public sealed class DrawLog
    {
        readonly List<string> entries = new();

        public IReadOnlyList<string> Entries
        {
            get { lock (entries) return entries.ToArray(); }
        }

        /// <summary>The log of the target behind a projected object (a render target, a command list, a control).</summary>
        public static DrawLog Of(object projected) => ((IDrawingTarget)ComObject.FromAbi(((WinRT.IWinRTObject)projected).NativeObject.ThisPtr)).Log;

        internal void Add(string entry)
        {
            lock (entries)
                entries.Add(entry);
        }

        public override string ToString() => string.Join("; ", Entries);

        /// <summary>An argument already written as it is to appear in the log.</summary>
        internal sealed record Verbatim(string Text)
        {
            public override string ToString() => Text;
        }

        /// <summary>Writes a drawing call's argument: invariant numbers, #AARRGGBB colors, (x, y), (x, y, w, h), described objects.</summary>
        internal static string Format(object value) => value switch
        {
            float f => f.ToString(CultureInfo.InvariantCulture),
            double d => ((float)d).ToString(CultureInfo.InvariantCulture),
            Color c => $"#{c.A:X2}{c.R:X2}{c.G:X2}{c.B:X2}",
            Vector2 v => $"({Format(v.X)}, {Format(v.Y)})",
            Rect r => $"({Format(r.X)}, {Format(r.Y)}, {Format(r.Width)}, {Format(r.Height)})",
            Matrix3x2 m => $"[{Format(m.M11)}, {Format(m.M12)}, {Format(m.M21)}, {Format(m.M22)}, {Format(m.M31)}, {Format(m.M32)}]",
            string s => $"\"{s}\"",
            IntPtr p => ComObject.Describe(p),
            _ => Convert.ToString(value, CultureInfo.InvariantCulture),
        };
    }

    sealed unsafe class CanvasDrawingSession : ComObject, IResourceCreator
    {
        static readonly IntPtr SessionVtbl = Vtbl<CanvasDrawingSession>(nameof(Clear), nameof(Flush),
            nameof(DrawImage), nameof(DrawImageAtOffset), nameof(DrawImageAtPoint), nameof(DrawImageToRectangle), nameof(DrawLine),
            nameof(FillRectangleWithBrush), nameof(FillRect), nameof(FillRectangle), nameof(DrawCircle),
            nameof(FillCircleWithBrush), nameof(FillCircleAtWithBrush), nameof(FillCircle), nameof(FillCircleAt),
            nameof(DrawText), nameof(DrawGeometry), nameof(FillGeometry), nameof(DrawTextLayout), nameof(DrawTextLayoutAt),
            nameof(CreateLayer), nameof(GetTransform), nameof(SetTransform));

        readonly IDrawingTarget target;
        Matrix3x2 transform = Matrix3x2.Identity;

        internal CanvasDrawingSession(IDrawingTarget target)
            : base("Microsoft.Graphics.Canvas.CanvasDrawingSession", [(IID.ICanvasDrawingSession, SessionVtbl), .. ResourceCreator.Interfaces])
        {
            this.target = target;
        }

        public CanvasDevice Device => target.Device;
        public float Dpi => target.Dpi;

        internal void Log(string call, params object[] arguments) => target.Log.Add($"{call}({string.Join(", ", arguments.Select(DrawLog.Format))})");

        /// <summary>Tells the target the bounds of what was drawn, through the session's transform.</summary>
        internal void Include(Rect bounds) => target.Include(CanvasBitmap.Transform(bounds, transform));

        static Rect Around(Vector2 center, float radius) => new(center.X - radius, center.Y - radius, 2 * radius, 2 * radius);

        /// <summary>ICanvasImage::GetBounds of any image (stand-in or managed), with this session as the resource creator.</summary>
        Rect ImageBounds(IntPtr image)
        {
            IntPtr resourceCreator = GetInterface(IID.ICanvasResourceCreator), canvasImage = QueryInterface(image, IID.ICanvasImage);
            try
            {
                Rect bounds;
                Marshal.ThrowExceptionForHR(((delegate* unmanaged<IntPtr, IntPtr, Rect*, int>)(*(IntPtr**)canvasImage)[6])(canvasImage, resourceCreator, &bounds));
                return bounds;
            }
            finally
            {
                Release(canvasImage);
                Release(resourceCreator);
            }
        }

        void DrawImage(IntPtr image, Vector2 offset, params object[] arguments)
        {
            Rect bounds = ImageBounds(image);
            Log("DrawImage", [FromAbi(image) != null ? image : new DrawLog.Verbatim($"ICanvasImage(bounds {DrawLog.Format(bounds)})"), .. arguments]);
            Include(new Rect(bounds.X + offset.X, bounds.Y + offset.Y, bounds.Width, bounds.Height));
        }

        [UnmanagedCallersOnly]
        static int Clear(IntPtr pointer, Color color) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.target.Clear(color);
            self.Log("Clear", color);
        });

        [UnmanagedCallersOnly]
        static int Flush(IntPtr pointer) => Invoke<CanvasDrawingSession>(pointer, self => self.Log("Flush"));

        [UnmanagedCallersOnly]
        static int DrawImage(IntPtr pointer, IntPtr image) => Invoke<CanvasDrawingSession>(pointer, self => self.DrawImage(image, Vector2.Zero));

        [UnmanagedCallersOnly]
        static int DrawImageAtOffset(IntPtr pointer, IntPtr image, Vector2 offset) => Invoke<CanvasDrawingSession>(pointer, self => self.DrawImage(image, offset, offset));

        [UnmanagedCallersOnly]
        static int DrawImageAtPoint(IntPtr pointer, IntPtr image, float x, float y) => Invoke<CanvasDrawingSession>(pointer, self => self.DrawImage(image, new Vector2(x, y), x, y));

        [UnmanagedCallersOnly]
        static int DrawImageToRectangle(IntPtr pointer, IntPtr image, Rect destination, Rect source) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("DrawImage", image, destination, source);
            self.Include(destination);
        });

        [UnmanagedCallersOnly]
        static int DrawLine(IntPtr pointer, Vector2 point0, Vector2 point1, Color color, float strokeWidth) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("DrawLine", point0, point1, color, strokeWidth);
            self.Include(new Rect(new Point(Math.Min(point0.X, point1.X) - strokeWidth / 2, Math.Min(point0.Y, point1.Y) - strokeWidth / 2),
                new Point(Math.Max(point0.X, point1.X) + strokeWidth / 2, Math.Max(point0.Y, point1.Y) + strokeWidth / 2)));
        });

        [UnmanagedCallersOnly]
        static int FillRectangleWithBrush(IntPtr pointer, float x, float y, float w, float h, IntPtr brush) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillRectangle", x, y, w, h, CanvasBrush.Describe(brush));
            self.Include(new Rect(x, y, w, h));
        });

        [UnmanagedCallersOnly]
        static int FillRect(IntPtr pointer, Rect rect, Color color) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillRectangle", rect, color);
            self.Include(rect);
        });

        [UnmanagedCallersOnly]
        static int FillRectangle(IntPtr pointer, float x, float y, float w, float h, Color color) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillRectangle", x, y, w, h, color);
            self.Include(new Rect(x, y, w, h));
        });

        [UnmanagedCallersOnly]
        static int DrawCircle(IntPtr pointer, Vector2 center, float radius, Color color, float strokeWidth) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("DrawCircle", center, radius, color, strokeWidth);
            self.Include(Around(center, radius + strokeWidth / 2));
        });

        [UnmanagedCallersOnly]
        static int FillCircleWithBrush(IntPtr pointer, Vector2 center, float radius, IntPtr brush) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillCircle", center, radius, CanvasBrush.Describe(brush));
            self.Include(Around(center, radius));
        });

        [UnmanagedCallersOnly]
        static int FillCircleAtWithBrush(IntPtr pointer, float x, float y, float radius, IntPtr brush) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillCircle", x, y, radius, CanvasBrush.Describe(brush));
            self.Include(Around(new Vector2(x, y), radius));
        });

        [UnmanagedCallersOnly]
        static int FillCircle(IntPtr pointer, Vector2 center, float radius, Color color) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillCircle", center, radius, color);
            self.Include(Around(center, radius));
        });

        [UnmanagedCallersOnly]
        static int FillCircleAt(IntPtr pointer, float x, float y, float radius, Color color) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillCircle", x, y, radius, color);
            self.Include(Around(new Vector2(x, y), radius));
        });

        /// <summary>
        /// Text drawn this way only reaches the log and never widens the target's bounds, unlike
        /// Win2D, where a command list's bounds take in the text drawn into it.
        /// </summary>
        [UnmanagedCallersOnly]
        static int DrawText(IntPtr pointer, IntPtr text, Vector2 point, IntPtr brush, IntPtr format) =>
            Invoke<CanvasDrawingSession>(pointer, self => self.Log("DrawText", WinRT.MarshalString.FromAbi(text), point, CanvasBrush.Describe(brush), format));

        [UnmanagedCallersOnly]
        static int DrawGeometry(IntPtr pointer, IntPtr geometry, Color color, float strokeWidth, IntPtr strokeStyle) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("DrawGeometry", geometry, color, strokeWidth, strokeStyle);
            Rect bounds = FromAbi<CanvasGeometry>(geometry).Bounds;
            self.Include(new Rect(bounds.X - strokeWidth / 2, bounds.Y - strokeWidth / 2, bounds.Width + strokeWidth, bounds.Height + strokeWidth));
        });

        [UnmanagedCallersOnly]
        static int FillGeometry(IntPtr pointer, IntPtr geometry, Color color) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("FillGeometry", geometry, color);
            self.Include(FromAbi<CanvasGeometry>(geometry).Bounds);
        });

        void DrawTextLayout(IntPtr textLayout, Vector2 point, params object[] arguments)
        {
            Log("DrawTextLayout", [textLayout, .. arguments]);
            Rect bounds = FromAbi<CanvasTextLayout>(textLayout).LayoutBounds;
            Include(new Rect(bounds.X + point.X, bounds.Y + point.Y, bounds.Width, bounds.Height));
        }

        [UnmanagedCallersOnly]
        static int DrawTextLayout(IntPtr pointer, IntPtr textLayout, Vector2 point, Color color) =>
            Invoke<CanvasDrawingSession>(pointer, self => self.DrawTextLayout(textLayout, point, point, color));

        [UnmanagedCallersOnly]
        static int DrawTextLayoutAt(IntPtr pointer, IntPtr textLayout, float x, float y, Color color) =>
            Invoke<CanvasDrawingSession>(pointer, self => self.DrawTextLayout(textLayout, new Vector2(x, y), x, y, color));

        [UnmanagedCallersOnly]
        static int CreateLayer(IntPtr pointer, float opacity, IntPtr clipGeometry, IntPtr* layer) => Invoke<CanvasDrawingSession>(pointer, self =>
        {
            self.Log("CreateLayer", opacity, clipGeometry);
            *layer = new CanvasActiveLayer(self).GetInterface(IID.ICanvasActiveLayer);
        });

        [UnmanagedCallersOnly]
        static int GetTransform(IntPtr pointer, Matrix3x2* value) => Invoke<CanvasDrawingSession>(pointer, self => *value = self.transform);

        [UnmanagedCallersOnly]
        static int SetTransform(IntPtr pointer, Matrix3x2 value) => Invoke<CanvasDrawingSession>(pointer, self => self.transform = value);
    }

    /// <summary>A layer of a drawing session: closing it ends the layer.</summary>
    sealed class CanvasActiveLayer(CanvasDrawingSession session) : ComObject("Microsoft.Graphics.Canvas.CanvasActiveLayer", (IID.ICanvasActiveLayer, LayerVtbl))
    {
        static readonly IntPtr LayerVtbl = Vtbl<CanvasActiveLayer>();

        protected override void OnClose() => session.Log("EndLayer");
    }

    /// <summary>A command list: a drawing target that records, and an image whose bounds are those of what was drawn.</summary>
    sealed unsafe class CanvasCommandList : ComObject, IDrawingTarget
    {
        static readonly IntPtr CommandListVtbl = Vtbl<CanvasCommandList>(nameof(CreateDrawingSession));
        static readonly IntPtr ImageVtbl = Vtbl<CanvasCommandList>(nameof(GetBounds), nameof(GetBoundsWithTransform));

        Rect? bounds;

        internal CanvasCommandList(CanvasDevice device)
            : base("Microsoft.Graphics.Canvas.CanvasCommandList", (IID.ICanvasCommandList, CommandListVtbl), (IID.ICanvasImage, ImageVtbl), (IID.IGraphicsEffectSource, CanvasBitmap.EffectSourceVtbl))
        {
            Device = device;
        }

        public CanvasDevice Device { get; }
        public float Dpi => 96;
        public DrawLog Log { get; } = new();
        public Rect Bounds => bounds ?? new Rect(0, 0, 0, 0);

        /// <summary>
        /// Clear stores nothing in a command list in this stub beyond the session's log entry,
        /// whereas Win2D records the clear as one of the commands the list replays when it is
        /// drawn.
        /// </summary>
        public void Clear(Color color) { }

        public void Include(Rect drawn)
        {
            bounds = bounds is Rect current ? CanvasGeometry.Union(current, drawn) : drawn;
        }

        public override string ToString() => $"CanvasCommandList[{Log}]";

        [UnmanagedCallersOnly]
        static int CreateDrawingSession(IntPtr pointer, IntPtr* session) =>
            Invoke<CanvasCommandList>(pointer, self => *session = new CanvasDrawingSession(self).GetInterface(IID.ICanvasDrawingSession));

        [UnmanagedCallersOnly]
        static int GetBounds(IntPtr pointer, IntPtr resourceCreator, Rect* value) => Invoke<CanvasCommandList>(pointer, self => *value = self.Bounds);

        [UnmanagedCallersOnly]
        static int GetBoundsWithTransform(IntPtr pointer, IntPtr resourceCreator, Matrix3x2 transform, Rect* value) =>
            Invoke<CanvasCommandList>(pointer, self => *value = CanvasBitmap.Transform(self.Bounds, transform));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.CanvasCommandList")]
    sealed unsafe class CanvasCommandListFactory() : ActivationFactory((IID.ICanvasCommandListFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasCommandListFactory>(nameof(Create));

        [UnmanagedCallersOnly]
        static int Create(IntPtr pointer, IntPtr resourceCreator, IntPtr* commandList) =>
            Invoke<CanvasCommandListFactory>(pointer, self => *commandList = new CanvasCommandList(DeviceOf(resourceCreator)).GetInterface(IID.ICanvasCommandList));
    }
}
