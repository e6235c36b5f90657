/*
 * Converts CanvasAnimatedUpdateEventArgs objects between their managed projection and raw native
 * interface pointers, one object at a time or as whole arrays, and releases what those conversions
 * produce. The struct holds no state: every member is static and forwards to the WinRT runtime
 * marshaling helpers, passing the interface ID from ICanvasAnimatedUpdateEventArgsMethods so the
 * native object is reached through that interface. The release members mirror the creation ones:
 * CreateMarshaler with DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray,
 * FromManaged with DisposeAbi, and FromManagedArray with DisposeAbiArray. The attribute class at
 * the end builds the managed wrapper when a native object has to be surfaced as this type.
 */
using System.ComponentModel;

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// Hidden from editor completion lists, though it is still public and callable.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasAnimatedUpdateEventArgs
    {
        /// <summary>
        /// A null argument gives back null instead of throwing. Otherwise the object is wrapped
        /// under the interface ID, and the result is later released through DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ICanvasAnimatedUpdateEventArgsMethods.IID);

        /// <summary>
        /// Unlike CreateMarshaler, this overload has no null check of its own, so a null argument
        /// goes straight to the runtime helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ICanvasAnimatedUpdateEventArgsMethods.IID);

        /// <summary>
        /// A null reference maps to IntPtr.Zero, so an absent object can be passed straight through
        /// as a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Forwards to the projected class's own FromAbi. The array readers below reuse it as their
        /// per-element converter.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes a zero pointer. Otherwise a marshaler is created and detached, so the
        /// returned pointer keeps its reference after the marshaler is gone and is released later
        /// with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();

        /// <summary>
        /// Each element is wrapped through CreateMarshaler2, and the resulting array is released
        /// with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.GetAbiArray(box);

        public static unsafe global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Fills the caller's existing array instead of allocating a new one, converting each
        /// element with FromAbi.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so null entries become zero pointers and the rest
        /// carry detached references.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CanvasAnimatedUpdateEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Wraps the object reference the inspectable already holds. No new native object is
            // created.
            return new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs(inspectable.ObjRef);
        }
    }

}
