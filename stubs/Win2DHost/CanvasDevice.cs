// Stand-in for Win2D's CanvasDevice: the device, its shared instance, device-lost detection and the DeviceLost event.
using System;
using System.Runtime.InteropServices;

namespace Win2DHost
{
    sealed unsafe class CanvasDevice : ComObject
    {
        static readonly IntPtr DeviceVtbl = Vtbl<CanvasDevice>(nameof(IsDeviceLost), nameof(RaiseDeviceLost), nameof(AddDeviceLost), nameof(RemoveDeviceLost));
        static readonly IntPtr ResourceCreatorVtbl = Vtbl<CanvasDevice>(nameof(GetDevice));
        static readonly int[] DeviceLostHResults = [unchecked((int)0x887A0005), unchecked((int)0x887A0006), unchecked((int)0x887A0007), unchecked((int)0x887A0020), unchecked((int)0x8899000C)];

        static CanvasDevice shared = new();

        /// <summary>The shared device; a new one once the current one is closed.</summary>
        internal static CanvasDevice Shared
        {
            get { lock (DeviceLostHResults) return shared.Closed ? shared = new() : shared; }
        }

        readonly NativeEvent deviceLost = new();

        internal CanvasDevice() : base("Microsoft.Graphics.Canvas.CanvasDevice", (IID.ICanvasDevice, DeviceVtbl), (IID.ICanvasResourceCreator, ResourceCreatorVtbl))
        {
        }

        [UnmanagedCallersOnly]
        static int IsDeviceLost(IntPtr pointer, int hresult, byte* isDeviceLost) =>
            Invoke<CanvasDevice>(pointer, self => *isDeviceLost = (byte)(Array.IndexOf(DeviceLostHResults, hresult) >= 0 ? 1 : 0));

        [UnmanagedCallersOnly]
        static int RaiseDeviceLost(IntPtr pointer) => Invoke<CanvasDevice>(pointer, self => self.deviceLost.Raise(pointer, IntPtr.Zero));

        [UnmanagedCallersOnly]
        static int AddDeviceLost(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasDevice>(pointer, self => self.deviceLost.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveDeviceLost(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasDevice>(pointer, self => self.deviceLost.Remove(token));

        [UnmanagedCallersOnly]
        static int GetDevice(IntPtr pointer, IntPtr* device) => Invoke<CanvasDevice>(pointer, self => *device = self.GetInterface(IID.ICanvasDevice));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.CanvasDevice")]
    sealed unsafe class CanvasDeviceFactory() : ActivationFactory((IID.ICanvasDeviceStatics, StaticsVtbl))
    {
        static readonly IntPtr StaticsVtbl = Vtbl<CanvasDeviceFactory>(nameof(GetSharedDevice));

        protected override ComObject ActivateInstance() => new CanvasDevice();

        [UnmanagedCallersOnly]
        static int GetSharedDevice(IntPtr pointer, IntPtr* device) =>
            Invoke<CanvasDeviceFactory>(pointer, self => *device = CanvasDevice.Shared.GetInterface(IID.ICanvasDevice));
    }
}
