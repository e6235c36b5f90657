/*
 * Translates CanvasDevice values between the managed projection and WinRT ABI pointers. Each
 * member is a thin forwarder to MarshalInspectable or MarshalInterfaceHelper, and marshalers are
 * built for the ICanvasDeviceMethods IID. The struct keeps no state, so calls can come in any
 * order, but each resource-creating call must be balanced by its dispose counterpart. Array
 * conversions apply CreateMarshaler2, FromManaged or FromAbi to every element. The factory
 * attribute lets the runtime wrap a native device that arrives as IInspectable.
 */
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasDevice
    {
        /// <summary>
        /// A null device gives a null IObjectReference. Otherwise MarshalInspectable creates the
        /// reference for the ICanvasDeviceMethods IID over IUnknown.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasDevice obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDevice>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.IID) : null;

        /// <summary>
        /// This path skips the null test; FromManaged does that test before calling it.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasDevice obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasDeviceMethods.IID);
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Graphics.Canvas.CanvasDevice FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(thisPtr);

        /// <summary>
        /// The result of Detach belongs to the caller after the temporary value is gone, so pair
        /// this with DisposeAbi. Null gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasDevice obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasDevice[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.GetAbiArray(box);
        /// <summary>
        /// Converts each native pointer in the box back to a CanvasDevice through FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDevice[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.CanvasDevice[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Runs FromManaged per element, so the native buffer holds owned pointers, and null
        /// entries become IntPtr.Zero. Release it with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasDevice[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Matches CreateMarshaler and takes its returned reference.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Counterpart of FromManagedArray for the boxed native buffer.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasDeviceRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Creates the managed CanvasDevice over the ObjRef already held by the IInspectable.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.CanvasDevice(inspectable.ObjRef);
        }
    }
}
