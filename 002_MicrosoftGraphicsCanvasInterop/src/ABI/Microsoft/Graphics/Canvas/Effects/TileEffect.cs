/*
 * Carries TileEffect instances across the Windows Runtime ABI, turning managed effects into object
 * references or raw pointers for ITileEffectMethods.IID and turning native pointers back into
 * managed effects. All work is delegated to MarshalInspectable and MarshalInterfaceHelper; the
 * code here adds only null checks and the choice of IID. Release goes by pairs: CreateMarshaler
 * with DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray, FromManaged with
 * DisposeAbi, FromManagedArray with DisposeAbiArray. The RCW factory attribute wraps a received
 * native object as a TileEffect.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// EditorBrowsableState.Never hides the struct from IntelliSense without limiting who can call
    /// it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct TileEffect
    {
        /// <summary>
        /// Only non-null effects are marshaled; null returns null.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.TileEffect obj) => !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ITileEffectMethods.IID, true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.TileEffect obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2((object)obj, ITileEffectMethods.IID, true);

        /// <summary>
        /// Null maps to a zero nint.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Fully qualified so it reaches the projected TileEffect's FromAbi rather than recursing
        /// into this struct's.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.TileEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.TileEffect.FromAbi(thisPtr);

        /// <summary>
        /// Detach hands the pointer to the caller, who must free it with DisposeAbi; null yields
        /// zero.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.TileEffect obj) => !(obj is null) ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.TileEffect[] array)
        {
            // Element by element through CreateMarshaler2, which has no null check of its own.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static unsafe (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.GetAbiArray(box);
        }

        public static unsafe global::Microsoft.Graphics.Canvas.Effects.TileEffect[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.FromAbiArray(box, FromAbi);
        }

        public static unsafe void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.TileEffect[] array, object box)
        {
            // FromAbi converts each pointer held in box while filling array.
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.CopyAbiArray(array, box, FromAbi);
        }

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.TileEffect[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.TileEffect>.DisposeMarshalerArray(array);
        }

        /// <summary>
        /// Frees one pointer from FromManaged through MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
        }
    }

    /// <inheritdoc cref="global::Microsoft.Graphics.Canvas.Effects.TileEffect"/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class TileEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Wraps the native object by passing the inspectable's ObjRef to the TileEffect
            // constructor.
            return new global::Microsoft.Graphics.Canvas.Effects.TileEffect(inspectable.ObjRef);
        }
    }
}
