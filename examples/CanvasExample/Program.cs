using System;
using Microsoft.Graphics.Canvas;

// The host's part: on these machines the stand-in serves the Windows Runtime and Win2D's native component.
Win2DHost.Host.Start();

var device = new CanvasDevice();
var shared = CanvasDevice.GetSharedDevice();
Console.WriteLine($"shared device is the same each call: {ReferenceEquals(shared, CanvasDevice.GetSharedDevice())}");
Console.WriteLine($"device.Device is the device: {device.Device == device}");
device.DeviceLost += (sender, args) => Console.WriteLine($"DeviceLost raised, sender is the device: {sender == device}");
device.RaiseDeviceLost();
Console.WriteLine($"IsDeviceLost(0x887A0005): {device.IsDeviceLost(unchecked((int)0x887A0005))}, IsDeviceLost(0): {device.IsDeviceLost(0)}");

// Offscreen drawing: a render target, a few drawing calls, the stand-in's log of them and one pixel.
var target = new CanvasRenderTarget(device, 4, 3, 96);
using (var session = target.CreateDrawingSession())
{
    session.Clear(Windows.UI.Color.FromArgb(255, 0, 0, 255));
    session.DrawLine(new System.Numerics.Vector2(0, 0), new System.Numerics.Vector2(4, 3), Windows.UI.Color.FromArgb(255, 255, 0, 0), 1);
    session.FillCircle(2, 1.5f, 1, Windows.UI.Color.FromArgb(255, 0, 255, 0));
}
Console.WriteLine($"render target {target.SizeInPixels.Width}x{target.SizeInPixels.Height} px, drawing log:");
foreach (var entry in Win2DHost.DrawLog.Of(target).Entries)
    Console.WriteLine($"  {entry}");
Console.WriteLine($"pixel (0, 0) after Clear: {target.GetPixelColors()[0]}");

// Geometry, text and brushes: a path, a text layout and a brush, drawn and printed from the stand-in's log.
var pathBuilder = new Microsoft.Graphics.Canvas.Geometry.CanvasPathBuilder(device);
pathBuilder.BeginFigure(new System.Numerics.Vector2(0, 0));
pathBuilder.AddLine(new System.Numerics.Vector2(3, 0));
pathBuilder.AddLine(new System.Numerics.Vector2(3, 2));
pathBuilder.EndFigure(Microsoft.Graphics.Canvas.Geometry.CanvasFigureLoop.Closed);
var format = new Microsoft.Graphics.Canvas.Text.CanvasTextFormat { FontFamily = "Arial", FontSize = 12 };
var layout = new Microsoft.Graphics.Canvas.Text.CanvasTextLayout(device, "Win2D", format, 40, 16);
var brush = new Microsoft.Graphics.Canvas.Brushes.CanvasSolidColorBrush(device, Windows.UI.Color.FromArgb(255, 255, 128, 0)) { Opacity = 0.5f };
var page = new CanvasRenderTarget(device, 64, 32, 96);
using (var session = page.CreateDrawingSession())
{
    session.FillGeometry(Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.CreatePath(pathBuilder), Windows.UI.Color.FromArgb(255, 0, 0, 0));
    session.DrawTextLayout(layout, 2, 2, Windows.UI.Color.FromArgb(255, 0, 0, 0));
    session.FillRectangle(0, 20, 64, 12, brush);
}
Console.WriteLine($"text layout bounds: {layout.LayoutBounds}; drawing log:");
foreach (var entry in Win2DHost.DrawLog.Of(page).Entries)
    Console.WriteLine($"  {entry}");

// An effect over a bitmap, drawn on a render target; the stand-in logs the effect graph that was drawn.
var blur = new Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect { Name = "blur", BlurAmount = 4, BorderMode = Microsoft.Graphics.Canvas.Effects.EffectBorderMode.Hard, Source = target };
using (var session = page.CreateDrawingSession())
    session.DrawImage(blur, 10, 20);
Console.WriteLine($"blur bounds: {blur.GetBounds(device)}; drawn: {Win2DHost.DrawLog.Of(page).Entries[^1]}");

// A XAML CanvasControl whose Draw handler draws, loaded into a window by the XAML host (here the stand-in's call).
var control = new Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl();
control.Draw += (sender, args) => args.DrawingSession.DrawCircle(new System.Numerics.Vector2(50, 25), 20, Windows.UI.Color.FromArgb(255, 255, 255, 0), 2);
Win2DHost.XamlHost.Load(control, 100, 50);
Console.WriteLine($"CanvasControl loaded at 100x50, drawing log: {Win2DHost.DrawLog.Of(control)}");

device.Dispose();
