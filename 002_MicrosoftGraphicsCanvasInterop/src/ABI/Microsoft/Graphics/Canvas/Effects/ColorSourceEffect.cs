/*
 * Converts ColorSourceEffect objects to WinRT interface pointers and back, for single values and
 * arrays. Outgoing objects either get a marshaler, from CreateMarshaler or CreateMarshaler2, whose
 * pointer GetAbi reads, or a detached pointer from FromManaged. Incoming pointers become managed
 * objects through FromAbi, which the array readers apply to each element. The Dispose methods
 * release what the creating methods return.
 */
using System;
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// A static-only helper struct, hidden from editor completion, that keeps no state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorSourceEffect
    {
        /// <summary>
        /// Returns null for a null object. Otherwise the object is exposed through the
        /// IColorSourceEffect IID, and unwrapObject: true reuses an existing native pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IColorSourceEffectMethods.IID, unwrapObject: true) : null;
        /// <summary>
        /// There is no null test here. FromManaged guards against null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IColorSourceEffectMethods.IID, unwrapObject: true);
        /// <summary>
        /// A null marshaler gives a zero pointer, so a null effect reaches native code as null.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect.FromAbi(thisPtr);

        /// <summary>
        /// Detach lifts the pointer out of the temporary marshaler, so the caller owns that
        /// reference and releases it with DisposeAbi. Null returns a zero pointer.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Uses CreateMarshaler2 for every element. DisposeMarshalerArray frees the result.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.GetAbiArray(box);
        /// <summary>
        /// Builds a new managed array by applying FromAbi to each pointer in box.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Writes the FromAbi results into the caller's array rather than allocating one.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Null elements become zero pointers through FromManaged.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases one pointer of the kind FromManaged returns.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
