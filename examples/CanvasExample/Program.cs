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
device.Dispose();
