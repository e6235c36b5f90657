// Stand-in for Win2D's geometry: CanvasPathBuilder, CanvasGeometry and CanvasStrokeStyle. It keeps what it is given
// (figures and their points, the figure loop, the combine mode and transform, stroke width, dash style) and answers
// bounds from it: a path's from its points, a rectangle's or ellipse's from its arguments, a combination's from its
// parts, a stroke's widened by half the stroke width. It computes no outlines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using Microsoft.Graphics.Canvas.Geometry;
using Windows.Foundation;

namespace Win2DHost
{
    static partial class IID
    {
        public static readonly Guid ICanvasGeometry = new("8ADE6187-25B1-4E1C-8B3C-4EEBEF582ECD");
        public static readonly Guid ICanvasGeometryStatics = new("468FD1EE-E6A5-449F-AF38-F319E9FEB51E");
        public static readonly Guid ICanvasPathBuilder = new("231C5048-DE3E-4CF1-B0CD-6F20C94777D2");
        public static readonly Guid ICanvasPathBuilderFactory = new("9F30A3C9-6C4A-408F-A6EE-9E3D9A483298");
        public static readonly Guid ICanvasStrokeStyle = new("1A51BE75-0572-4C7A-839C-DF126666E48C");
    }

    sealed unsafe class CanvasPathBuilder() : ComObject("Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder", (IID.ICanvasPathBuilder, PathBuilderVtbl))
    {
        /// <summary>
        /// Only BeginFigure, AddLine and EndFigure get slots here; Win2D's CanvasPathBuilder also
        /// adds curves, arcs and whole geometries, and those methods are not implemented in this
        /// stub.
        /// </summary>
        static readonly IntPtr PathBuilderVtbl = Vtbl<CanvasPathBuilder>(nameof(BeginFigure), nameof(AddLine), nameof(EndFigure));

        public readonly List<(List<Vector2> points, CanvasFigureLoop loop)> Figures = new();

        [UnmanagedCallersOnly]
        static int BeginFigure(IntPtr pointer, Vector2 startPoint) => Invoke<CanvasPathBuilder>(pointer, self => self.Figures.Add(([startPoint], CanvasFigureLoop.Open)));

        [UnmanagedCallersOnly]
        static int AddLine(IntPtr pointer, Vector2 endPoint) => Invoke<CanvasPathBuilder>(pointer, self => self.Figures[^1].points.Add(endPoint));

        [UnmanagedCallersOnly]
        static int EndFigure(IntPtr pointer, CanvasFigureLoop figureLoop) => Invoke<CanvasPathBuilder>(pointer, self => self.Figures[^1] = (self.Figures[^1].points, figureLoop));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder")]
    sealed unsafe class CanvasPathBuilderFactory() : ActivationFactory((IID.ICanvasPathBuilderFactory, FactoryVtbl))
    {
        static readonly IntPtr FactoryVtbl = Vtbl<CanvasPathBuilderFactory>(nameof(Create));

        /// <summary>
        /// The resource creator is ignored, so a null one is accepted here; Win2D's
        /// CanvasPathBuilder constructor throws on a null resource creator.
        /// </summary>
        [UnmanagedCallersOnly]
        static int Create(IntPtr pointer, IntPtr resourceCreator, IntPtr* pathBuilder) =>
            Invoke<CanvasPathBuilderFactory>(pointer, self => *pathBuilder = new CanvasPathBuilder().GetInterface(IID.ICanvasPathBuilder));
    }

    /// <summary>A geometry: what it was made of (for the drawing log) and its bounds.</summary>
    sealed unsafe class CanvasGeometry(string description, Rect bounds) : ComObject("Microsoft.Graphics.Canvas.Geometry.CanvasGeometry", (IID.ICanvasGeometry, GeometryVtbl))
    {
        static readonly IntPtr GeometryVtbl = Vtbl<CanvasGeometry>(nameof(CombineWith), nameof(Stroke));

        public Rect Bounds => bounds;

        public override string ToString() => $"CanvasGeometry({description}, bounds {DrawLog.Format(bounds)})";

        internal static IntPtr Create(string description, Rect bounds) => new CanvasGeometry(description, bounds).GetInterface(IID.ICanvasGeometry);

        internal static Rect Union(Rect a, Rect b) => new(new Point(Math.Min(a.Left, b.Left), Math.Min(a.Top, b.Top)), new Point(Math.Max(a.Right, b.Right), Math.Max(a.Bottom, b.Bottom)));

        static Rect Intersect(Rect a, Rect b) =>
            Math.Max(a.Left, b.Left) <= Math.Min(a.Right, b.Right) && Math.Max(a.Top, b.Top) <= Math.Min(a.Bottom, b.Bottom)
                ? new Rect(new Point(Math.Max(a.Left, b.Left), Math.Max(a.Top, b.Top)), new Point(Math.Min(a.Right, b.Right), Math.Min(a.Bottom, b.Bottom)))
                : new Rect(0, 0, 0, 0);

        [UnmanagedCallersOnly]
        static int CombineWith(IntPtr pointer, IntPtr otherGeometry, Matrix3x2 otherGeometryTransform, CanvasGeometryCombine combine, IntPtr* geometry) => Invoke<CanvasGeometry>(pointer, self =>
        {
            var other = FromAbi<CanvasGeometry>(otherGeometry);
            Rect otherBounds = CanvasBitmap.Transform(other.Bounds, otherGeometryTransform);
            *geometry = Create($"{combine} of {self} and {other} through {DrawLog.Format(otherGeometryTransform)}", combine switch
            {
                CanvasGeometryCombine.Intersect => Intersect(self.Bounds, otherBounds),
                CanvasGeometryCombine.Exclude => self.Bounds,
                _ => Union(self.Bounds, otherBounds),
            });
        });

        [UnmanagedCallersOnly]
        static int Stroke(IntPtr pointer, float strokeWidth, IntPtr* geometry) => Invoke<CanvasGeometry>(pointer, self =>
            *geometry = Create($"Stroke of {self} with width {DrawLog.Format(strokeWidth)}",
                new Rect(self.Bounds.X - strokeWidth / 2, self.Bounds.Y - strokeWidth / 2, self.Bounds.Width + strokeWidth, self.Bounds.Height + strokeWidth)));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Geometry.CanvasGeometry")]
    sealed unsafe class CanvasGeometryFactory() : ActivationFactory((IID.ICanvasGeometryStatics, StaticsVtbl))
    {
        static readonly IntPtr StaticsVtbl = Vtbl<CanvasGeometryFactory>(nameof(CreateRectangle), nameof(CreateRoundedRectangle), nameof(CreateEllipse), nameof(CreatePath), nameof(CreateText));

        [UnmanagedCallersOnly]
        static int CreateRectangle(IntPtr pointer, IntPtr resourceCreator, float x, float y, float w, float h, IntPtr* geometry) =>
            Invoke<CanvasGeometryFactory>(pointer, self => *geometry = CanvasGeometry.Create("Rectangle", new Rect(x, y, w, h)));

        [UnmanagedCallersOnly]
        static int CreateRoundedRectangle(IntPtr pointer, IntPtr resourceCreator, float x, float y, float w, float h, float radiusX, float radiusY, IntPtr* geometry) =>
            Invoke<CanvasGeometryFactory>(pointer, self => *geometry = CanvasGeometry.Create($"RoundedRectangle with radii {DrawLog.Format(radiusX)}, {DrawLog.Format(radiusY)}", new Rect(x, y, w, h)));

        [UnmanagedCallersOnly]
        static int CreateEllipse(IntPtr pointer, IntPtr resourceCreator, Vector2 centerPoint, float radiusX, float radiusY, IntPtr* geometry) =>
            Invoke<CanvasGeometryFactory>(pointer, self => *geometry = CanvasGeometry.Create("Ellipse", new Rect(centerPoint.X - radiusX, centerPoint.Y - radiusY, 2 * radiusX, 2 * radiusY)));

        [UnmanagedCallersOnly]
        static int CreatePath(IntPtr pointer, IntPtr pathBuilder, IntPtr* geometry) => Invoke<CanvasGeometryFactory>(pointer, self =>
        {
            // The builder is only read and stays usable afterwards; in Win2D, CreatePath closes
            // the builder, and any later use of it fails.
            var figures = FromAbi<CanvasPathBuilder>(pathBuilder).Figures;
            var points = figures.SelectMany(f => f.points).ToArray();
            *geometry = CanvasGeometry.Create($"Path {string.Join(" ", figures.Select(f => $"[{string.Join(" ", f.points.Select(p => DrawLog.Format(p)))} {f.loop}]"))}",
                points.Length == 0 ? new Rect(0, 0, 0, 0) : new Rect(new Point(points.Min(p => p.X), points.Min(p => p.Y)), new Point(points.Max(p => p.X), points.Max(p => p.Y))));
        });

        [UnmanagedCallersOnly]
        static int CreateText(IntPtr pointer, IntPtr textLayout, IntPtr* geometry) => Invoke<CanvasGeometryFactory>(pointer, self =>
        {
            var layout = FromAbi<CanvasTextLayout>(textLayout);
            *geometry = CanvasGeometry.Create($"Text of {layout}", layout.LayoutBounds);
        });
    }

    sealed unsafe class CanvasStrokeStyle() : ComObject("Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle", (IID.ICanvasStrokeStyle, StrokeStyleVtbl))
    {
        static readonly IntPtr StrokeStyleVtbl = Vtbl<CanvasStrokeStyle>(nameof(SetDashStyle));

        CanvasDashStyle dashStyle = CanvasDashStyle.Solid;

        public override string ToString() => $"CanvasStrokeStyle(DashStyle={dashStyle})";

        [UnmanagedCallersOnly]
        static int SetDashStyle(IntPtr pointer, CanvasDashStyle value) => Invoke<CanvasStrokeStyle>(pointer, self => self.dashStyle = value);
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.Geometry.CanvasStrokeStyle")]
    sealed class CanvasStrokeStyleFactory() : ActivationFactory()
    {
        protected override ComObject ActivateInstance() => new CanvasStrokeStyle();
    }
}
