/*
 * Checks offscreen drawing through the Win2D projection: render-target sizes and DPI conversions,
 * clearing pixels, the log each drawing session keeps, bitmap creation and loading, command lists,
 * layers and drawing a managed image. Most tests draw into a CanvasRenderTarget or
 * CanvasCommandList and compare DrawLog's entries, which are text renderings of each call and its
 * arguments. The nested ResourceCreator and Image implement Win2D interfaces in managed code, and
 * the members a test must not reach throw NotSupportedException. A passing test therefore also
 * shows which members were used. Png writes a minimal header to a temporary file for the load
 * tests.
 */
using System;
using System.IO;
using System.Numerics;
using System.Threading.Tasks;
using Microsoft.Graphics.Canvas;
using Win2DHost;
using Windows.Foundation;
using Windows.UI;
using Xunit;

namespace Canvas.Tests
{
    public class OffscreenDrawingTests
    {
        static readonly Color Red = Color.FromArgb(255, 255, 0, 0), Blue = Color.FromArgb(255, 0, 0, 255);
        readonly CanvasDevice device = new CanvasDevice();

        /// <summary>
        /// Only a header is written. Width and height each go in as a single byte after three zero
        /// bytes, so only values from 0 to 255 come through unchanged.
        /// </summary>
        static string Png(int width, int height)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, [0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R',
                0, 0, 0, (byte)width, 0, 0, 0, (byte)height, 8, 6, 0, 0, 0]);
            return path;
        }

        /// <summary>
        /// Only Device and Dpi answer; the conversion members throw, so the render target below
        /// must not call them.
        /// </summary>
        sealed class ResourceCreator(CanvasDevice device, float dpi) : ICanvasResourceCreatorWithDpi
        {
            public CanvasDevice Device => device;
            public float Dpi => dpi;
            public float ConvertPixelsToDips(int pixels) => throw new NotSupportedException();
            public int ConvertDipsToPixels(float dips, CanvasDpiRounding dpiRounding) => throw new NotSupportedException();
        }

        /// <summary>
        /// Answers its fixed bounds only through the one-argument GetBounds; the transformed
        /// overload throws.
        /// </summary>
        sealed class Image(Rect bounds) : ICanvasImage
        {
            public Rect GetBounds(ICanvasResourceCreator resourceCreator) => bounds;
            public Rect GetBounds(ICanvasResourceCreator resourceCreator, Matrix3x2 transform) => throw new NotSupportedException();
            public void Dispose() { }
        }

        [Fact]
        public void RenderTarget_AnswersItsSizesBoundsAndDipConversions()
        {
            // 192 DPI is twice 96, so one DIP is two pixels.
            var target = new CanvasRenderTarget(device, 4, 3, 192);

            Assert.Equal(new Size(4, 3), target.Size);
            // 4 DIPs × 2 gives 8 pixels wide, and 3 × 2 gives 6 high.
            Assert.Equal(8u, target.SizeInPixels.Width);
            Assert.Equal(6u, target.SizeInPixels.Height);
            Assert.Equal(new Rect(0, 0, 4, 3), target.Bounds);
            Assert.Equal(192, target.Dpi);
            Assert.Same(device, target.Device);
            // 3 pixels divided by 2 is 1.5 DIPs.
            Assert.Equal(1.5f, target.ConvertPixelsToDips(3));
            // 1.3 DIPs × 2 is 2.6 pixels: Floor gives 2 and Ceiling gives 3.
            Assert.Equal(2, target.ConvertDipsToPixels(1.3f, CanvasDpiRounding.Floor));
            Assert.Equal(3, target.ConvertDipsToPixels(1.3f, CanvasDpiRounding.Ceiling));
            // 1.25 × 2 is 2.5 pixels, which Round takes up to 3 rather than to the even 2.
            Assert.Equal(3, target.ConvertDipsToPixels(1.25f, CanvasDpiRounding.Round));
        }

        [Fact]
        public void RenderTarget_FromAManagedResourceCreator_TakesItsDeviceAndDpi()
        {
            // The size is given in DIPs, and 144 DPI is 1.5 pixels per DIP.
            var target = new CanvasRenderTarget(new ResourceCreator(device, 144), 10, 20);

            Assert.Same(device, target.Device);
            Assert.Equal(144, target.Dpi);
            // 10 × 1.5 = 15 and 20 × 1.5 = 30 pixels, so the creator's DPI was applied.
            Assert.Equal(15u, target.SizeInPixels.Width);
            Assert.Equal(30u, target.SizeInPixels.Height);
        }

        [Fact]
        public void RenderTarget_RefusesANegativeSize_AndIsClosedByDispose()
        {
            // A negative width is refused with ArgumentException at construction.
            Assert.Throws<ArgumentException>(() => new CanvasRenderTarget(device, -1, 2, 96));

            var target = new CanvasRenderTarget(device, 1, 1, 96);
            target.Dispose();
            // Reading pixels after Dispose must throw ObjectDisposedException.
            Assert.Throws<ObjectDisposedException>(() => target.GetPixelColors());
        }

        [Fact]
        public void Clear_FillsThePixels()
        {
            var target = new CanvasRenderTarget(device, 2, 2, 96);
            using (var session = target.CreateDrawingSession())
                session.Clear(Red);

            // 2×2 DIPs at 96 DPI is four pixels, each red after the clear.
            Assert.Equal(new[] { Red, Red, Red, Red }, target.GetPixelColors());
        }

        [Fact]
        public void DrawingSession_LogsEachDrawingCallWithItsDecodedArguments()
        {
            var target = new CanvasRenderTarget(device, 50, 50, 96);
            var bitmap = new CanvasRenderTarget(device, 2, 2, 96);
            using (var session = target.CreateDrawingSession())
            {
                session.Clear(Blue);
                session.DrawImage(bitmap);
                session.DrawImage(bitmap, new Vector2(1, 2));
                session.DrawImage(bitmap, 3, 4);
                // The destination rectangle comes first and the source second, in both the call
                // and its log entry.
                session.DrawImage(bitmap, new Rect(0, 0, 4, 4), new Rect(0, 0, 2, 2));
                session.DrawLine(new Vector2(0, 0), new Vector2(10, 5), Red, 2);
                session.FillRectangle(new Rect(1, 2, 3, 4), Red);
                session.FillRectangle(5, 6, 7, 8, Blue);
                session.DrawCircle(new Vector2(5, 5), 3, Red, 1.5f);
                session.FillCircle(new Vector2(6, 6), 2, Blue);
                session.FillCircle(7, 8, 0.5f, Red);
                // Flush is logged like any drawing call.
                session.Flush();
            }

            // The log keeps call order and tells overloads apart: vectors and rectangles appear in
            // parentheses, separate floats appear bare, and colours appear as #AARRGGBB.
            Assert.Equal(new[]
            {
                "Clear(#FF0000FF)",
                "DrawImage(CanvasRenderTarget(2x2 px, 96 dpi))",
                "DrawImage(CanvasRenderTarget(2x2 px, 96 dpi), (1, 2))",
                "DrawImage(CanvasRenderTarget(2x2 px, 96 dpi), 3, 4)",
                "DrawImage(CanvasRenderTarget(2x2 px, 96 dpi), (0, 0, 4, 4), (0, 0, 2, 2))",
                "DrawLine((0, 0), (10, 5), #FFFF0000, 2)",
                "FillRectangle((1, 2, 3, 4), #FFFF0000)",
                "FillRectangle(5, 6, 7, 8, #FF0000FF)",
                "DrawCircle((5, 5), 3, #FFFF0000, 1.5)",
                "FillCircle((6, 6), 2, #FF0000FF)",
                "FillCircle(7, 8, 0.5, #FFFF0000)",
                "Flush()",
            }, DrawLog.Of(target).Entries);
        }

        [Fact]
        public void DrawingSession_KeepsItsTransform_AndAnswersAsAResourceCreatorOfItsTarget()
        {
            // The session comes from a 192 DPI target, and the using declaration disposes it when
            // the method ends.
            using var session = new CanvasRenderTarget(device, 10, 10, 192).CreateDrawingSession();
            session.Transform = Matrix3x2.CreateTranslation(5, 6);

            Assert.Equal(Matrix3x2.CreateTranslation(5, 6), session.Transform);
            Assert.Equal(192, session.Dpi);
            Assert.Same(device, session.Device);
            // 5 pixels at a scale of 2 is 2.5 DIPs.
            Assert.Equal(2.5f, session.ConvertPixelsToDips(5));
            // 1.5 DIPs is exactly 3 pixels, so Floor leaves it at 3.
            Assert.Equal(3, session.ConvertDipsToPixels(1.5f, CanvasDpiRounding.Floor));
        }

        [Fact]
        public void CreateFromSoftwareBitmap_TakesItsPixelSize_AndAnswersBounds()
        {
            var softwareBitmap = new Windows.Graphics.Imaging.SoftwareBitmap(Windows.Graphics.Imaging.BitmapPixelFormat.Bgra8, 7, 5);
            var bitmap = CanvasBitmap.CreateFromSoftwareBitmap(device, softwareBitmap);

            Assert.Equal(7u, bitmap.SizeInPixels.Width);
            Assert.Equal(5u, bitmap.SizeInPixels.Height);
            // At the default 96 DPI, pixels and DIPs match, so the bounds equal the pixel size.
            Assert.Equal(new Rect(0, 0, 7, 5), bitmap.GetBounds(device));
            // System.Numerics products apply left to right: scaling by 2 gives (0, 0, 14, 10),
            // then the translation moves x to 10.
            Assert.Equal(new Rect(10, 0, 14, 10), bitmap.GetBounds(device, Matrix3x2.CreateScale(2) * Matrix3x2.CreateTranslation(10, 0)));
        }

        [Fact]
        public async Task LoadAsync_FromAFileUri_TakesTheSizeFromThePngHeader()
        {
            // The size must come from the header bytes that Png wrote.
            var bitmap = await CanvasBitmap.LoadAsync(device, new System.Uri(Png(9, 8)));

            Assert.Equal(9u, bitmap.SizeInPixels.Width);
            Assert.Equal(8u, bitmap.SizeInPixels.Height);
            Assert.Same(device, bitmap.Device);
        }

        [Fact]
        public async Task LoadAsync_FromAStream_TakesTheSizeFromThePngHeader()
        {
            using var file = File.OpenRead(Png(3, 11));
            // The same kind of header is read through a random-access stream wrapped around the
            // open file.
            var bitmap = await CanvasBitmap.LoadAsync(device, file.AsRandomAccessStream());

            Assert.Equal(3u, bitmap.SizeInPixels.Width);
            Assert.Equal(11u, bitmap.SizeInPixels.Height);
        }

        [Fact]
        public void LoadAsync_OfAFileThatIsNoImage_Fails()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not an image, not at all");

            // The exception must come from the call itself; the returned operation is never
            // awaited here.
            Assert.ThrowsAny<Exception>(() => CanvasBitmap.LoadAsync(device, new System.Uri(path)));
        }

        [Fact]
        public void CommandList_RecordsItsDrawing_AnswersItsBounds_AndIsDrawnAsAnImage()
        {
            var commandList = new CanvasCommandList(device);
            using (var session = commandList.CreateDrawingSession())
            {
                session.FillCircle(10, 10, 5, Red);
                // This transform moves the next rectangle to x 20–24 in the bounds, but the
                // rectangle's log entry keeps its untransformed arguments.
                session.Transform = Matrix3x2.CreateTranslation(20, 0);
                session.FillRectangle(0, 0, 4, 3, Blue);
            }
            var target = new CanvasRenderTarget(device, 50, 50, 96);
            using (var session = target.CreateDrawingSession())
                session.DrawImage(commandList);

            // Circle centre (10, 10) with radius 5 spans 5–15, and the rectangle spans x 20–24 and
            // y 0–3. Together that is x 5–24 and y 0–15, giving (5, 0, 19, 15).
            Assert.Equal(new Rect(5, 0, 19, 15), commandList.GetBounds(device));
            // Scaling by 2 doubles every number: (10, 0, 38, 30).
            Assert.Equal(new Rect(10, 0, 38, 30), commandList.GetBounds(device, Matrix3x2.CreateScale(2)));
            // Drawing the command list logs a single entry that embeds its recorded calls,
            // separated by semicolons.
            Assert.Equal("DrawImage(CanvasCommandList[FillCircle(10, 10, 5, #FFFF0000); FillRectangle(0, 0, 4, 3, #FF0000FF)])", Assert.Single(DrawLog.Of(target).Entries));
        }

        [Fact]
        public void CreateLayer_ReturnsAnActiveLayer_WhoseDisposeEndsTheLayer()
        {
            var target = new CanvasRenderTarget(device, 10, 10, 96);
            using (var session = target.CreateDrawingSession())
            {
                // Disposing the layer at the end of this using is what logs EndLayer, before the
                // second circle.
                using (CanvasActiveLayer layer = session.CreateLayer(0.5f, null))
                    session.FillCircle(1, 1, 1, Red);
                session.FillCircle(2, 2, 1, Blue);
            }

            // CreateLayer logs its opacity and a null clip as null.
            Assert.Equal(new[] { "CreateLayer(0.5, null)", "FillCircle(1, 1, 1, #FFFF0000)", "EndLayer()", "FillCircle(2, 2, 1, #FF0000FF)" }, DrawLog.Of(target).Entries);
        }

        [Fact]
        public void DrawImage_OfAManagedImage_AsksItForItsBounds()
        {
            var target = new CanvasRenderTarget(device, 10, 10, 96);
            using (var session = target.CreateDrawingSession())
                session.DrawImage(new Image(new Rect(1, 2, 3, 4)));

            // The entry shows the managed image's own bounds, so DrawImage asked the object for
            // them through the one-argument GetBounds.
            Assert.Equal("DrawImage(ICanvasImage(bounds (1, 2, 3, 4)))", Assert.Single(DrawLog.Of(target).Entries));
        }
    }
}
