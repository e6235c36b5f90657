/*
 * Converts CanvasRenderTarget between its managed projection and WinRT interface pointers, both
 * singly and in arrays. All members are stateless forwarders to MarshalInspectable or
 * MarshalInterfaceHelper, and marshalers are keyed by the ICanvasRenderTargetMethods IID. The
 * array members call the single-object members per element, so the null handling and ownership
 * rules carry over. Every create or FromManaged call has a Dispose counterpart that releases what
 * it produced. The attribute class lets the runtime construct a CanvasRenderTarget around an
 * incoming IInspectable.
 */
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasRenderTarget
    {
        /// <summary>
        /// Returns null when the render target is null. Otherwise it yields a reference for the
        /// ICanvasRenderTargetMethods IID, to be released with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasRenderTarget obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.IID) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasRenderTarget obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasRenderTargetMethods.IID);
        /// <summary>
        /// Gives IntPtr.Zero for a null reference and otherwise reads the pointer from the
        /// marshaler.
        /// </summary>
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Graphics.Canvas.CanvasRenderTarget FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasRenderTarget.FromAbi(thisPtr);

        /// <summary>
        /// A null render target yields IntPtr.Zero. Otherwise Detach moves the pointer out of the
        /// temporary value to the caller, and DisposeAbi is its release.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasRenderTarget obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Marshals every element through CreateMarshaler2; pair the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.GetAbiArray(box);
        /// <summary>
        /// Restores managed render targets from the boxed native array by calling FromAbi on each
        /// pointer.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element passes through FromManaged, so null entries become IntPtr.Zero in the
        /// native buffer.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the buffer from FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasRenderTargetRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// The new CanvasRenderTarget shares the IInspectable's existing ObjRef.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.CanvasRenderTarget(inspectable.ObjRef);
        }
    }
}
