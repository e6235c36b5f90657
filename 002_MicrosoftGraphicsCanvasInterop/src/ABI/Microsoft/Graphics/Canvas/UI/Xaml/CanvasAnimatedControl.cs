/*
 * Marshaling helpers for the CanvasAnimatedControl runtime class. Unlike the event-args helpers,
 * the managed object is cast to ICanvasAnimatedControl and marshaled through MarshalInterface, so
 * the native pointer is keyed to that interface's IID. Reading back goes through the class's own
 * FromAbi. Arrays apply the single-item conversions per element, and releasing uses the
 * inspectable helpers. The factory attribute builds the managed control around an incoming native
 * object reference.
 */
using System;
using System.Runtime.InteropServices.Marshalling;
using WinRT;

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasAnimatedControl
    {

        /// <summary>
        /// Null maps to null. Otherwise the explicit cast selects the interface that
        /// MarshalInterface marshals.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl obj) { return obj is not null ? global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>.CreateMarshaler((global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl)obj) : null; }
        /// <summary>
        /// The interface IID is passed explicitly here; no null check is done, and FromManaged
        /// guards that case.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl obj) { return global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>.CreateMarshaler2((global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl)obj, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.IID); }
        /// <summary>
        /// A null reference yields a zero pointer instead of calling into the helper.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl FromAbi(IntPtr thisPtr)
        {
            // The runtime class itself turns the native pointer into a managed control.
            return global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.FromAbi(thisPtr);
        }

        /// <summary>
        /// Detach moves ownership of the pointer to the receiver so the temporary value does not
        /// release it. Null gives zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// One CreateMarshaler2 result is made per element, all released together by
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.GetAbiArray(box);
        /// <summary>
        /// Each native element in the box is turned into a control through FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Overwrites the given managed array from boxed native data, element by element through
        /// FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every pointer in the returned buffer is
        /// detached.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// References are released through the general inspectable helper, not an
        /// interface-specific one.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.DisposeMarshalerArray(array);
        /// <summary>
        /// Native pointers and arrays are freed with the same inspectable helpers as the other
        /// classes.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Factory the runtime uses to wrap a native CanvasAnimatedControl in its managed class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CanvasAnimatedControlRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The control is built around the inspectable's existing object reference, not a new
            // native instance.
            return new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl(inspectable.ObjRef);
        }
    }
}
