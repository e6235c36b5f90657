/*
 * Checks the geometry, text and brush parts of the Win2D projection by drawing and comparing what
 * DrawLog records, or what a command list reports as its bounds, with expected strings and
 * rectangles. BoundsOf fills a geometry into a fresh command list and reads the bounds back.
 * LastEntry runs a drawing delegate on a fresh 100×100 target and returns only the final log
 * entry. The nested Brush is a managed ICanvasBrush, used to check that a drawing call reads its
 * Opacity.
 */
using System;
using System.Numerics;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.Text;
using Win2DHost;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Text;
using Xunit;

namespace Canvas.Tests
{
    public class GeometryTextBrushTests
    {
        /// <summary>
        /// Opaque red; every expected log string shows it as #FFFF0000, alpha first.
        /// </summary>
        static readonly Color Red = Color.FromArgb(255, 255, 0, 0);
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// device.
        /// </summary>
        readonly CanvasDevice device = new CanvasDevice();

        /// <summary>
        /// Geometry bounds are read through drawing: the fill is recorded in a command list, the
        /// using block closes the session, and only then are the list's bounds read. A fill is used
        /// rather than a stroke, so no stroke width widens the result.
        /// </summary>
        Rect BoundsOf(CanvasGeometry geometry)
        {
            var commandList = new CanvasCommandList(device);
            using (var session = commandList.CreateDrawingSession())
                session.FillGeometry(geometry, Red);
            return commandList.GetBounds(device);
        }

        string LastEntry(Action<CanvasDrawingSession> draw)
        {
            // 100×100 DIPs at 96 DPI is one pixel per DIP, large enough for every drawing these
            // tests make.
            var target = new CanvasRenderTarget(device, 100, 100, 96);
            using (var session = target.CreateDrawingSession())
                draw(session);
            // ^1 takes the final entry, so anything the session logs before the delegate's last
            // call is ignored.
            return DrawLog.Of(target).Entries[^1];
        }

        /// <summary>
        /// Its logged form below shows only Opacity; Device and Transform are there to satisfy the
        /// interface.
        /// </summary>
        sealed class Brush(CanvasDevice device) : ICanvasBrush
        {
            public CanvasDevice Device => device;
            public float Opacity { get; set; }
            public Matrix3x2 Transform { get; set; }
            public void Dispose() { }
        }

        [Fact]
        public void CreatePath_FromAPathBuilder_IsDrawnWithItsFiguresAndTheBoundsOfItsPoints()
        {
            var pathBuilder = new CanvasPathBuilder(device);
            pathBuilder.BeginFigure(new Vector2(2, 1));
            pathBuilder.AddLine(new Vector2(10, 1));
            pathBuilder.AddLine(new Vector2(6, 7));
            pathBuilder.EndFigure(CanvasFigureLoop.Closed);

            // The bounds come from the extremes of the three points: x from 2 to 10 gives width 8,
            // and y from 1 to 7 gives height 6.
            Assert.Equal("FillGeometry(CanvasGeometry(Path [(2, 1) (10, 1) (6, 7) Closed], bounds (2, 1, 8, 6)), #FFFF0000)",
                LastEntry(session => session.FillGeometry(CanvasGeometry.CreatePath(pathBuilder), Red)));
        }

        [Fact]
        public void Geometries_AnswerBoundsFromTheirShapes_Combinations_AndStrokes()
        {
            var rectangle = CanvasGeometry.CreateRectangle(device, 0, 0, 10, 10);
            var ellipse = CanvasGeometry.CreateEllipse(device, new Vector2(20, 5), 4, 2);
            var layout = new CanvasTextLayout(device, "text", new CanvasTextFormat(), 30, 12);

            // The corner radii leave the bounds at the rectangle's own x, y, width and height.
            Assert.Equal(new Rect(1, 2, 3, 4), BoundsOf(CanvasGeometry.CreateRoundedRectangle(device, 1, 2, 3, 4, 1, 1)));
            // Centre (20, 5) with radii 4 and 2 spans x 16–24 and y 3–7, giving (16, 3, 8, 4).
            Assert.Equal(new Rect(16, 3, 8, 4), BoundsOf(ellipse));
            // Text geometry takes its bounds from the layout's requested 30×12 box, not from the
            // glyph shapes.
            Assert.Equal(new Rect(0, 0, 30, 12), BoundsOf(CanvasGeometry.CreateText(layout)));
            // The translation moves the ellipse to x 18–26; united with the 10×10 rectangle, that
            // spans x 0–26 and y 0–10.
            Assert.Equal(new Rect(0, 0, 26, 10), BoundsOf(rectangle.CombineWith(ellipse, Matrix3x2.CreateTranslation(2, 0), CanvasGeometryCombine.Union)));
            // The copy moved by (5, 5) covers 5–15 on both axes; its overlap with 0–10 leaves
            // 5–10, a 5×5 square.
            Assert.Equal(new Rect(5, 5, 5, 5), BoundsOf(rectangle.CombineWith(rectangle, Matrix3x2.CreateTranslation(5, 5), CanvasGeometryCombine.Intersect)));
            // The ellipse at x 16–24 does not touch the rectangle, so excluding it leaves the
            // rectangle's bounds.
            Assert.Equal(new Rect(0, 0, 10, 10), BoundsOf(rectangle.CombineWith(ellipse, Matrix3x2.Identity, CanvasGeometryCombine.Exclude)));
            // A stroke of width 2 reaches 1 unit past each edge, so 0–10 becomes −1 to 11.
            Assert.Equal(new Rect(-1, -1, 12, 12), BoundsOf(rectangle.Stroke(2)));
        }

        [Fact]
        public void Geometry_IsClosedByDispose()
        {
            var geometry = CanvasGeometry.CreateRectangle(device, 0, 0, 1, 1);
            geometry.Dispose();

            // Any use after Dispose, here Stroke, must throw ObjectDisposedException.
            Assert.Throws<ObjectDisposedException>(() => geometry.Stroke(1));
        }

        [Fact]
        public void DrawGeometry_PassesTheStrokeStyle_AndWidensTheBoundsByHalfTheStrokeWidth()
        {
            var geometry = CanvasGeometry.CreateRectangle(device, 0, 0, 10, 10);
            var strokeStyle = new CanvasStrokeStyle { DashStyle = CanvasDashStyle.DashDot };
            var commandList = new CanvasCommandList(device);
            using (var session = commandList.CreateDrawingSession())
                session.DrawGeometry(geometry, Red, 4, strokeStyle);

            // The stroke style is logged with only the property that was set. Assert.Single also
            // checks that a command-list session logs no Clear or other extra entry.
            Assert.Equal("DrawGeometry(CanvasGeometry(Rectangle, bounds (0, 0, 10, 10)), #FFFF0000, 4, CanvasStrokeStyle(DashStyle=DashDot))", Assert.Single(DrawLog.Of(commandList).Entries));
            // Half of width 4 is 2 on each side, so the 0–10 square grows to −2 to 12.
            Assert.Equal(new Rect(-2, -2, 14, 14), commandList.GetBounds(device));
        }

        [Fact]
        public void TextFormatAndLayout_ReachNativeWithEveryProperty()
        {
            var format = new CanvasTextFormat
            {
                Direction = CanvasTextDirection.RightToLeftThenTopToBottom,
                FontFamily = "Arial",
                FontSize = 14,
                FontStretch = FontStretch.Condensed,
                FontStyle = FontStyle.Italic,
                FontWeight = new FontWeight { Weight = 700 },
                HorizontalAlignment = CanvasHorizontalAlignment.Center,
                VerticalAlignment = CanvasVerticalAlignment.Bottom,
                WordWrapping = CanvasWordWrapping.NoWrap,
            };
            // The log lists the format's properties in this order, not in the initializer's order,
            // so Direction comes after FontWeight.
            const string Format = "CanvasTextFormat(FontFamily=\"Arial\", FontSize=14, FontStretch=Condensed, FontStyle=Italic, FontWeight=700, " +
                "Direction=RightToLeftThenTopToBottom, HorizontalAlignment=Center, VerticalAlignment=Bottom, WordWrapping=NoWrap)";
            var layout = new CanvasTextLayout(device, "Hello", format, 120, 40);
            var brush = new CanvasSolidColorBrush(device, Red);

            // LayoutBounds equals the requested 120×40 box.
            Assert.Equal(new Rect(0, 0, 120, 40), layout.LayoutBounds);
            // The brush was created without Opacity or Transform, so it logs its defaults: Opacity
            // 1 and the identity matrix.
            Assert.Equal($"DrawText(\"Hi\", (1, 2), CanvasSolidColorBrush(#FFFF0000, Opacity=1, Transform=[1, 0, 0, 1, 0, 0]), {Format})",
                LastEntry(session => session.DrawText("Hi", new Vector2(1, 2), brush, format)));
            // The vector overload logs its position in parentheses and the float overload logs two
            // bare numbers, which keeps the two overloads apart in the log.
            Assert.Equal($"DrawTextLayout(CanvasTextLayout(\"Hello\", {Format}, 120x40), (3, 4), #FFFF0000)",
                LastEntry(session => session.DrawTextLayout(layout, new Vector2(3, 4), Red)));
            Assert.Equal($"DrawTextLayout(CanvasTextLayout(\"Hello\", {Format}, 120x40), 5, 6, #FFFF0000)",
                LastEntry(session => session.DrawTextLayout(layout, 5, 6, Red)));
        }

        [Fact]
        public void Brushes_KeepTheirProperties_AndReachTheDrawingCalls()
        {
            // Transform is printed as the six elements M11, M12, M21, M22, M31, M32, so a
            // translation by (1, 2) reads [1, 0, 0, 1, 1, 2].
            var solid = new CanvasSolidColorBrush(device, Red) { Opacity = 0.5f, Transform = Matrix3x2.CreateTranslation(1, 2) };
            // The image brush wraps a 2×2 render target, and that target's own description is
            // logged inside the brush's.
            var image = new CanvasImageBrush(device, new CanvasRenderTarget(device, 2, 2, 96)) { ExtendX = CanvasEdgeBehavior.Wrap, ExtendY = CanvasEdgeBehavior.Mirror, Opacity = 0.25f };

            Assert.Equal(0.5f, solid.Opacity);
            Assert.Equal(Matrix3x2.CreateTranslation(1, 2), solid.Transform);
            Assert.Same(device, image.Device);
            Assert.Equal("FillRectangle(1, 2, 3, 4, CanvasSolidColorBrush(#FFFF0000, Opacity=0.5, Transform=[1, 0, 0, 1, 1, 2]))",
                LastEntry(session => session.FillRectangle(1, 2, 3, 4, solid)));
            Assert.Equal("FillCircle((5, 5), 2, CanvasImageBrush(CanvasRenderTarget(2x2 px, 96 dpi), ExtendX=Wrap, ExtendY=Mirror, Opacity=0.25, Transform=[1, 0, 0, 1, 0, 0]))",
                LastEntry(session => session.FillCircle(new Vector2(5, 5), 2, image)));
            Assert.Equal("FillCircle(1, 2, 3, CanvasSolidColorBrush(#FFFF0000, Opacity=0.5, Transform=[1, 0, 0, 1, 1, 2]))",
                LastEntry(session => session.FillCircle(1, 2, 3, solid)));
        }

        [Fact]
        public void AManagedBrush_HandedToNative_AnswersItsOpacity()
        {
            // The managed brush appears as ICanvasBrush with the 0.75 set on the managed object,
            // so the drawing call read Opacity back from it.
            Assert.Equal("FillRectangle(0, 0, 1, 1, ICanvasBrush(Opacity=0.75))",
                LastEntry(session => session.FillRectangle(0, 0, 1, 1, new Brush(device) { Opacity = 0.75f })));
        }
    }
}
