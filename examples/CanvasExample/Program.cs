using System;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Effects;

// The host's part: on these machines the stand-in serves the Windows Runtime and Win2D's native component.
Win2DHost.Host.Start();

var device = new CanvasDevice();
var shared = CanvasDevice.GetSharedDevice();
Console.WriteLine($"shared device is the same each call: {ReferenceEquals(shared, CanvasDevice.GetSharedDevice())}");
Console.WriteLine($"device.Device is the device: {device.Device == device}");
device.DeviceLost += (sender, args) => Console.WriteLine($"DeviceLost raised, sender is the device: {sender == device}");
device.RaiseDeviceLost();
Console.WriteLine($"IsDeviceLost(0x887A0005): {device.IsDeviceLost(unchecked((int)0x887A0005))}, IsDeviceLost(0): {device.IsDeviceLost(0)}");

// An effect over a bitmap (a render target), drawn on another render target; the stand-in logs what was drawn.
var bitmap = new CanvasRenderTarget(device, 100, 80, 96);
var target = new CanvasRenderTarget(device, 200, 200, 96);
var blur = new GaussianBlurEffect { Name = "blur", BlurAmount = 4, BorderMode = EffectBorderMode.Hard, Source = bitmap };
using (var session = target.CreateDrawingSession())
    session.DrawImage(blur, 10, 20);
Console.WriteLine($"blur bounds: {blur.GetBounds(device)}");
foreach (var entry in Win2DHost.CanvasRenderTarget.LogOf(target))
    Console.WriteLine($"drawn: {entry}");
device.Dispose();
