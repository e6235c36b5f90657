/*
 * Bridges the projected CanvasTextFormat class and its native ABI form. The attribute class lets
 * the runtime build a CanvasTextFormat around an incoming IInspectable. The struct offers paired
 * helpers that create marshalers, extract raw pointers and convert arrays in each direction, each
 * tied to ICanvasTextFormatMethods.IID. The matching Dispose helpers release what those helpers
 * produced.
 */
using System;
using System.ComponentModel;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using ABI.System;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.Text
{
    /// <summary>
    /// Hidden from IntelliSense by EditorBrowsable; overrides CreateInstance so native objects come
    /// back as CanvasTextFormat wrappers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CanvasTextFormatRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat(inspectable.ObjRef);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasTextFormat
    {
        /// <summary>
        /// Guarding null here keeps DisposeMarshaler and GetAbi working on a null marshaler.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.CreateMarshaler<IUnknownVftbl>(obj, ICanvasTextFormatMethods.IID, true);

        /// <summary>
        /// Wraps the object under the same interface ID as CreateMarshaler.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat obj) => MarshalInspectable<object>.CreateMarshaler2(obj, ICanvasTextFormatMethods.IID, true);

        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat.FromAbi(thisPtr);

        /// <summary>
        /// Example: a null format gives IntPtr.Zero with no marshaler created; a non-null format
        /// gives a pointer the caller now owns until DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.GetAbiArray(box);

        /// <summary>
        /// FromAbi is applied to each native element in turn to produce the managed array.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element passes through FromManaged, so null entries become zero pointers.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a single pointer from FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
