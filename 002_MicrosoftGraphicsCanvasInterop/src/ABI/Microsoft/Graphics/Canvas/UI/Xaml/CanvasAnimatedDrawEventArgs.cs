/*
 * Marshaling helpers that convert CanvasAnimatedDrawEventArgs between the managed runtime class
 * and native pointers, plus the factory that wraps native instances. Objects are marshaled as
 * inspectables against the args interface IID. The native-to-managed direction goes through the
 * class's FromAbi. Array helpers apply the single-item conversions to each element, and each
 * outgoing form has a Dispose counterpart.
 */
using System;
using System.Runtime.InteropServices.Marshalling;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasAnimatedDrawEventArgs
    {

        /// <summary>
        /// Returns null for a null object; otherwise wraps it as an inspectable for the draw-args
        /// IID with an IUnknown-shaped vtable.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgsMethods.IID, true) : null;
        /// <summary>
        /// Does no null check of its own; FromManaged performs it before calling.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgsMethods.IID, true);

        /// <summary>
        /// Zero pointer for a null reference; otherwise the raw pointer held by the reference.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs FromAbi(IntPtr thisPtr)
        {
            // Conversion from native is handled by the runtime class's own FromAbi.
            return global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs.FromAbi(thisPtr);
        }

        /// <summary>
        /// Detach hands the pointer to the receiver so it is not released here; a null object
        /// yields zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Creates a marshaler per element with CreateMarshaler2; DisposeMarshalerArray releases
        /// them as a group.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Builds a managed array from the boxed native data, using FromAbi for each entry.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Copies boxed native data into an existing managed array, converting each entry with
        /// FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Returns a length/pointer pair whose element pointers come from FromManaged and are
        /// therefore detached.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Native pointers and arrays are released through the general inspectable helpers.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Factory through which the runtime wraps a native draw-args object in the managed class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasAnimatedDrawEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Uses the inspectable's existing object reference, so no new native object is
            // created.
            return new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs(inspectable.ObjRef);
        }
    }
}
