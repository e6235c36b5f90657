/*
 * Converts CanvasActiveLayer objects between their managed projection and raw WinRT interface
 * pointers, either one at a time or as arrays. The struct keeps no state. Each method forwards to
 * MarshalInspectable or MarshalInterfaceHelper, and the marshalers are created for the
 * ICanvasActiveLayerMethods IID. Every way out has a matching release: CreateMarshaler pairs with
 * DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray, FromManaged with DisposeAbi,
 * and FromManagedArray with DisposeAbiArray. The attribute class gives the runtime a way to wrap
 * an incoming IInspectable as a CanvasActiveLayer.
 */
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasActiveLayer
    {
        /// <summary>
        /// A null object returns a null reference without reaching MarshalInspectable. Otherwise
        /// the reference is requested for the ICanvasActiveLayerMethods IID through the IUnknown
        /// vtable.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasActiveLayer obj) => obj is not null ? MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasActiveLayerMethods.IID) : null;

        /// <summary>
        /// Returns a value type rather than an IObjectReference. FromManaged checks for null before
        /// it calls this.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasActiveLayer obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.ICanvasActiveLayerMethods.IID);
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Microsoft.Graphics.Canvas.CanvasActiveLayer FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.CanvasActiveLayer.FromAbi(thisPtr);

        /// <summary>
        /// Detach takes the raw pointer out of the temporary marshaler value, so the reference
        /// outlives this call and DisposeAbi is its release. For example, a null layer gives
        /// IntPtr.Zero and no marshaler is built.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.CanvasActiveLayer obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, so array elements are marshaled for the same
        /// IID as single objects. Free the result with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element with FromAbi, which is the same path used for a single pointer.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasActiveLayer[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Counterpart of CreateMarshaler; it takes the IObjectReference that CreateMarshaler
        /// returned.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasActiveLayer>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.Graphics.Canvas
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasActiveLayerRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the existing object reference of the incoming IInspectable in a new
        /// CanvasActiveLayer; no new native object is created.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.CanvasActiveLayer(inspectable.ObjRef);
        }
    }
}
