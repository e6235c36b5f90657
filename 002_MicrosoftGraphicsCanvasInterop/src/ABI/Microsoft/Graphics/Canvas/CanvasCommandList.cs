/*
 * Moves CanvasCommandList objects across the WinRT boundary in both directions. Managed objects
 * become interface pointers or marshaler references, and native pointers become managed objects
 * again. The struct has no fields; it only forwards to MarshalInspectable and
 * MarshalInterfaceHelper, using the ICanvasCommandListMethods IID when it creates a marshaler. A
 * typical outbound call is FromManaged followed later by DisposeAbi, and for arrays it is
 * FromManagedArray followed by DisposeAbiArray. Inbound pointers go through FromAbi, which
 * FromAbiArray and CopyAbiArray also use per element. The attribute class supplies the wrapper
 * factory for native command lists.
 */
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasCommandList
    {
        /// <summary>
        /// Returns null for a null command list. Any other list gets a reference for the
        /// ICanvasCommandListMethods IID, which DisposeMarshaler later releases.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasCommandList obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasCommandList>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.IID) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasCommandList obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasCommandListMethods.IID);
        /// <summary>
        /// For a null reference this gives IntPtr.Zero instead of calling into
        /// MarshalInterfaceHelper.
        /// </summary>
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Delegates to the projected class's own FromAbi, so native-to-managed conversion lives in
        /// one place.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasCommandList FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasCommandList.FromAbi(thisPtr);

        /// <summary>
        /// A null list maps to IntPtr.Zero. Otherwise Detach moves ownership of the pointer to the
        /// caller, who releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasCommandList obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// The lambda routes every element through CreateMarshaler2. The returned MarshalerArray is
        /// freed with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasCommandList[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasCommandList[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.CanvasCommandList[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Because each element passes through FromManaged, a null element yields IntPtr.Zero in
        /// the native buffer.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasCommandList[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.DisposeMarshalerArray(array);
        /// <summary>
        /// Release for a pointer obtained from FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasCommandListRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the IInspectable's existing ObjRef in a CanvasCommandList, so the new wrapper
        /// refers to the same native object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.CanvasCommandList(inspectable.ObjRef);
        }
    }
}
