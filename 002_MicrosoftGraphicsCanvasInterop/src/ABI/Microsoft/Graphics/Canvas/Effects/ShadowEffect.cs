/*
 * Translates ShadowEffect objects between managed code and Windows Runtime COM pointers for
 * IShadowEffectMethods.IID, with every conversion forwarded to CsWinRT's MarshalInspectable or
 * MarshalInterfaceHelper. The single-object members are the building blocks: CreateMarshalerArray
 * reuses CreateMarshaler2, FromManagedArray reuses FromManaged, and FromAbiArray and CopyAbiArray
 * reuse FromAbi. A caller that creates a marshaler or a pointer owns it and ends with the matching
 * Dispose member. The attribute class at the end lets the runtime turn an incoming inspectable
 * into a ShadowEffect.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShadowEffect
    {
        /// <summary>
        /// Null in, null out; a non-null effect gets a reference on its IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect obj) => !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IShadowEffectMethods.IID, true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2((object)obj, IShadowEffectMethods.IID, true);

        /// <summary>
        /// Null becomes the default zero pointer; anything else is read through
        /// MarshalInterfaceHelper.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Microsoft.Graphics.Canvas.Effects.ShadowEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ShadowEffect.FromAbi(thisPtr);

        /// <summary>
        /// A null effect gives zero; otherwise the pointer is detached so it outlives the temporary
        /// value, and the caller frees it with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect obj) => !(obj is null) ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static unsafe (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.GetAbiArray(box);
        }

        public static unsafe global::Microsoft.Graphics.Canvas.Effects.ShadowEffect[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.FromAbiArray(box, FromAbi);
        }

        public static unsafe void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.CopyAbiArray(array, box, FromAbi);
        }

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ShadowEffect[] array)
        {
            // Each element passes through FromManaged, so null entries become zero pointers and
            // the rest are detached pointers for DisposeAbiArray to free.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.MarshalerArray array)
        {
            // Releases the per-element marshalers made by CreateMarshalerArray.
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ShadowEffect>.DisposeMarshalerArray(array);
        }

        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box)
        {
            // Frees native pointers produced by FromManagedArray, using MarshalInspectable<object>
            // regardless of element type.
            global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
        }
    }

    /// <inheritdoc cref="global::Microsoft.Graphics.Canvas.Effects.ShadowEffect"/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ShadowEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The inspectable's ObjRef is passed to the projected ShadowEffect constructor to
            // build the managed wrapper.
            return new global::Microsoft.Graphics.Canvas.Effects.ShadowEffect(inspectable.ObjRef);
        }
    }
}
