/*
 * Converts CanvasImageBrush objects between the managed projection and raw COM pointers, one at a
 * time or as arrays, by forwarding every call to the CsWinRT helpers MarshalInspectable and
 * MarshalInterfaceHelper with the brush's IID. Marshalers from CreateMarshaler or
 * CreateMarshalerArray go back through DisposeMarshaler or DisposeMarshalerArray, and pointers
 * from FromManaged or FromManagedArray go back through DisposeAbi or DisposeAbiArray. The
 * attribute class wraps an incoming native object in a new managed brush.
 */
namespace ABI.Microsoft.Graphics.Canvas.Brushes
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasImageBrush
    {
        /// <summary>
        /// A null brush returns null at once; any other brush is marshaled for
        /// ICanvasImageBrushMethods.IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush obj) => !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ICanvasImageBrushMethods.IID, true) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this has no null check: obj is cast to object and passed on, so
        /// null handling is left to MarshalInspectable.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2((object)obj, ICanvasImageBrushMethods.IID, true);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// The global:: prefix selects the projected class rather than this struct of the same
        /// name, so the call does not loop back here.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush.FromAbi(thisPtr);

        /// <summary>
        /// Detach pulls the raw pointer out of the CreateMarshaler2 value, so the caller now holds
        /// it and releases it with DisposeAbi; a null brush gives zero.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush obj) => !(obj is null) ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static unsafe (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.GetAbiArray(box);
        }

        public static unsafe global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] FromAbiArray(object box)
        {
            // FromAbi is the per-element converter, so each pointer in box becomes a brush exactly
            // as in the single case.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.FromAbiArray(box, FromAbi);
        }

        public static unsafe void CopyAbiArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.CopyAbiArray(array, box, FromAbi);
        }

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush[] array)
        {
            // Each element goes through FromManaged, so the result holds detached pointers that
            // DisposeAbiArray must later free.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush>.DisposeMarshalerArray(array);
        }

        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
        }
    }

    /// <inheritdoc cref="global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush"/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasImageBrushRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The inspectable's ObjRef is handed to the projected brush's constructor, giving the
            // runtime a typed wrapper instead of a bare IInspectable.
            return new global::Microsoft.Graphics.Canvas.Brushes.CanvasImageBrush(inspectable.ObjRef);
        }
    }
}
