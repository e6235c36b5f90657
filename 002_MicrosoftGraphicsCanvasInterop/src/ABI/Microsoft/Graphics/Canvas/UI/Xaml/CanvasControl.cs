/*
 * Marshals CanvasControl instances across the WinRT boundary, turning managed objects into native
 * interface pointers and back, both singly and in arrays. Every member is a static forwarder to
 * the runtime's MarshalInspectable and MarshalInterfaceHelper routines, using the interface ID
 * from ICanvasControlMethods. A value built by one of the creation members is freed by its
 * matching dispose member, and the pointer-returning paths detach their references so that cleanup
 * is left to the caller. The nested attribute class supplies the constructor call used when the
 * runtime wraps a native control as a managed CanvasControl.
 */
using System.ComponentModel;

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// Kept out of completion lists, but still public and callable.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasControl
    {
        /// <summary>
        /// Returns null for a null control. Otherwise it creates a reference bound to the control's
        /// interface ID, which DisposeMarshaler later releases.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ICanvasControlMethods.IID);

        /// <summary>
        /// This overload does no null check itself. FromManaged and CreateMarshalerArray both go
        /// through it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ICanvasControlMethods.IID);

        /// <summary>
        /// A null reference yields IntPtr.Zero rather than an exception.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl.FromAbi(thisPtr);

        /// <summary>
        /// The detached pointer outlives the temporary marshaler, so the caller owns that reference
        /// until DisposeAbi is called. A null control simply returns zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();

        /// <summary>
        /// Builds one marshaler per element with CreateMarshaler2. Pair the returned array with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.GetAbiArray(box);

        /// <summary>
        /// Reads a native array out of the box and rebuilds each control through FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Writes into an array the caller supplies, rather than returning a new one.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Elements are converted with FromManaged, so null controls turn into zero entries.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CanvasControlRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Reuses the inspectable's existing object reference to build the managed control.
            return new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl(inspectable.ObjRef);
        }
    }

}
