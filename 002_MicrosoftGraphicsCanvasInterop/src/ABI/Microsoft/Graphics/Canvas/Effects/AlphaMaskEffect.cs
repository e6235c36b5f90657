/*
 * Converts AlphaMaskEffect objects between the managed projection and raw WinRT interface
 * pointers, for single values and for arrays. Outgoing values go one of two ways: through a
 * marshaler from CreateMarshaler or CreateMarshaler2, whose pointer GetAbi reads, or as an owned
 * pointer taken directly from FromManaged. Incoming pointers become managed objects through
 * FromAbi. The matching Dispose methods release what the creating methods produced. A separate
 * attribute class lets the runtime wrap an incoming inspectable object as an AlphaMaskEffect.
 */
using System;
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// A static-only struct of marshaling helpers, hidden from editor completion, where every
    /// member hands off to the WinRT runtime helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AlphaMaskEffect
    {
        /// <summary>
        /// A null object gives a null reference instead of a marshaler. Otherwise the object is
        /// requested through the IAlphaMaskEffect interface IID, and unwrapObject: true lets an
        /// object that already wraps a native pointer reuse it instead of being wrapped again.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IAlphaMaskEffectMethods.IID, unwrapObject: true) : null;
        /// <summary>
        /// This method makes no null check, unlike CreateMarshaler. FromManaged checks for null
        /// before it calls here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IAlphaMaskEffectMethods.IID, unwrapObject: true);
        /// <summary>
        /// A null marshaler maps to a zero pointer, so a null object crosses the boundary as null.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect.FromAbi(thisPtr);

        /// <summary>
        /// Detach takes the pointer out of the temporary marshaler so it is not released along with
        /// it. The caller then owns that reference, which DisposeAbi can release. A null object
        /// returns a zero pointer without creating anything.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Every element is marshaled with CreateMarshaler2, and DisposeMarshalerArray frees the
        /// result.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.GetAbiArray(box);
        /// <summary>
        /// box holds the native array, and FromAbi turns each pointer in it into a managed object.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills the given managed array from the box with FromAbi instead of allocating a new
        /// array.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Every element passes through FromManaged, so a null element becomes a zero pointer
        /// instead of throwing.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases one pointer, such as one that FromManaged returned.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Lets the runtime build the managed AlphaMaskEffect for an incoming inspectable object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class AlphaMaskEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The wrapper is built around the inspectable's existing object reference, so no new
            // native object is created.
            return new global::Microsoft.Graphics.Canvas.Effects.AlphaMaskEffect(inspectable.ObjRef);
        }
    }
}
