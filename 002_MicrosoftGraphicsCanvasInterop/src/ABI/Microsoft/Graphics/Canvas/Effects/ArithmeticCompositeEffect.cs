/*
 * Marshals ArithmeticCompositeEffect values across the WinRT boundary, in both directions, for
 * single objects and for arrays. Outgoing objects are wrapped in marshalers through
 * CreateMarshaler or CreateMarshaler2 and read with GetAbi, or they are turned into caller-owned
 * pointers by FromManaged. Incoming pointers are rebuilt as managed objects by FromAbi, which the
 * array readers also use for each element. Every creating path has a Dispose method that takes
 * what it produced. The attribute class below supplies the managed wrapper when the runtime meets
 * this class's native object.
 */
using System;
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// Holds only static helpers, hidden from editor completion, and keeps no state of its own.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ArithmeticCompositeEffect
    {
        /// <summary>
        /// The null case returns null and creates no marshaler. A non-null object is exposed
        /// through the IArithmeticCompositeEffect IID, and unwrapObject: true reuses the native
        /// pointer of an object that already wraps one.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IArithmeticCompositeEffectMethods.IID, unwrapObject: true) : null;
        /// <summary>
        /// No null test happens here, so callers that can pass null, such as FromManaged, screen
        /// for it first.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IArithmeticCompositeEffectMethods.IID, unwrapObject: true);
        /// <summary>
        /// A null marshaler gives a zero pointer, which is how a null effect reaches native code.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect FromAbi(IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect.FromAbi(thisPtr);

        /// <summary>
        /// The marshaler is temporary: Detach pulls its pointer out so the reference outlives it
        /// and belongs to the caller, who can release it with DisposeAbi. Null skips marshaling and
        /// yields a zero pointer.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds one CreateMarshaler2 result per element. Pass the returned MarshalerArray to
        /// DisposeMarshalerArray when it is no longer needed.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.GetAbiArray(box);
        /// <summary>
        /// Reads the native array held in box and converts each pointer with FromAbi into a new
        /// managed array.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Writes into the caller's existing array instead of returning a new one, converting each
        /// element with FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Uses FromManaged per element, so an array such as {effect, null} gives a second slot
        /// holding a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees a single native pointer of the kind FromManaged hands out.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Registers how the runtime should make a managed ArithmeticCompositeEffect from an
    /// inspectable object it receives.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ArithmeticCompositeEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Reuses the inspectable's object reference, so the returned wrapper refers to the
            // same native object.
            return new global::Microsoft.Graphics.Canvas.Effects.ArithmeticCompositeEffect(inspectable.ObjRef);
        }
    }
}
