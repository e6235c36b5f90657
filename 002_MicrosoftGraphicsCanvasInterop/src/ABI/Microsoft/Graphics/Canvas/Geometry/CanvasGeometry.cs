/*
 * Connects the projected CanvasGeometry class to the WinRT interop layer in both directions. The
 * attribute turns an incoming native IInspectable into a managed wrapper. The struct converts
 * single objects and arrays between managed instances and native pointers under
 * ICanvasGeometryMethods.IID, and releases what it produced through Dispose helpers of matching
 * shape.
 */
using System;
using System.ComponentModel;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using ABI.System;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.Geometry
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CanvasGeometryRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(IInspectable inspectable)
        {
            // The wrapper takes the inspectable's object reference, so it wraps the same native
            // object that arrived.
            return new global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry(inspectable.ObjRef);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasGeometry
    {
        /// <summary>
        /// Null maps to a null marshaler, which GetAbi then turns into IntPtr.Zero; otherwise the
        /// object is marshaled for the ICanvasGeometryMethods interface ID.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.CreateMarshaler<IUnknownVftbl>(obj, ICanvasGeometryMethods.IID, true);

        /// <summary>
        /// Unlike CreateMarshaler, this variant does no null check of its own and returns an
        /// ObjectReferenceValue; FromManaged and CreateMarshalerArray build on it.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry obj) => MarshalInspectable<object>.CreateMarshaler2(obj, ICanvasGeometryMethods.IID, true);

        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes IntPtr.Zero. Detach takes the pointer out of the temporary marshaler, so
        /// the returned pointer itself carries the reference and is released later with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

        public static unsafe MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.GetAbiArray(box);

        public static global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] array, object box) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry[] array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// DisposeMarshaler pairs with CreateMarshaler results, DisposeMarshalerArray with
        /// CreateMarshalerArray, DisposeAbi with pointers from FromManaged, and DisposeAbiArray
        /// with boxed native arrays.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Geometry.CanvasGeometry>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
