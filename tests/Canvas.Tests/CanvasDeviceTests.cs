using System;
using System.Collections.Generic;
using Microsoft.Graphics.Canvas;
using Xunit;

namespace Canvas.Tests
{
    public class CanvasDeviceTests
    {
        [Fact]
        public void NewAndSharedDevices_AreTheirOwnDevice_AndTheSharedOneIsTheSameEachTime()
        {
            var device = new CanvasDevice();
            var shared = CanvasDevice.GetSharedDevice();

            Assert.Same(shared, CanvasDevice.GetSharedDevice());
            Assert.NotEqual(device, shared);
            Assert.Same(device, device.Device);
            Assert.Same(shared, shared.Device);
        }

        [Theory]
        [InlineData(unchecked((int)0x887A0005), true)]
        [InlineData(unchecked((int)0x8899000C), true)]
        [InlineData(unchecked((int)0x80004005), false)]
        public void IsDeviceLost_IsTrueOnlyForTheDeviceLostHResults(int hresult, bool lost)
        {
            Assert.Equal(lost, new CanvasDevice().IsDeviceLost(hresult));
        }

        [Fact]
        public void DeviceLost_CallsEachHandlerWithTheDevice_UntilItIsRemoved()
        {
            var device = new CanvasDevice();
            var calls = new List<string>();
            void First(CanvasDevice sender, object args) { Assert.Same(device, sender); calls.Add("first"); }
            void Second(CanvasDevice sender, object args) { Assert.Same(device, sender); calls.Add("second"); }
            device.DeviceLost += First;
            device.DeviceLost += Second;

            device.RaiseDeviceLost();
            device.DeviceLost -= First;
            device.RaiseDeviceLost();

            Assert.Equal(new[] { "first", "second", "second" }, calls);
        }

        [Fact]
        public void Dispose_ClosesTheDevice()
        {
            var device = new CanvasDevice();
            device.Dispose();

            Assert.Throws<ObjectDisposedException>(() => device.IsDeviceLost(0));
        }
    }
}
