/*
 * Supplies the marshaling entry points that move Transform2DEffect objects across the Windows
 * Runtime boundary, keyed to ITransform2DEffectMethods.IID. Outbound calls build object references
 * or detached COM pointers; inbound calls rebuild managed effects through the projected class's
 * FromAbi, singly or per array element. Each method is a one-line forward to MarshalInspectable or
 * MarshalInterfaceHelper, so element handling lives in those helpers. Anything created here stays
 * alive until the matching Dispose member runs, and the attribute class gives the runtime a way to
 * wrap an incoming native Transform2DEffect.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Transform2DEffect
    {
        /// <summary>
        /// A null effect skips the helper and returns null.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect obj) => !(obj is null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ITransform2DEffectMethods.IID, true) : null;

        /// <summary>
        /// Passes obj as object without checking for null, so its null case is whatever
        /// MarshalInspectable does.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2((object)obj, ITransform2DEffectMethods.IID, true);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// The global:: path names the projected class; without it the name would resolve to this
        /// ABI struct.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect.FromAbi(thisPtr);

        /// <summary>
        /// Returns zero for null, else a pointer detached from the CreateMarshaler2 result that
        /// DisposeAbi must later release.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect obj) => !(obj is null) ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static unsafe (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.GetAbiArray(box);
        }

        public static unsafe global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] FromAbiArray(object box)
        {
            // Uses FromAbi on every pointer in box to produce the managed array.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.FromAbiArray(box, FromAbi);
        }

        public static unsafe void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.CopyAbiArray(array, box, FromAbi);
        }

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect[] array)
        {
            // FromManaged per element: nulls become zero, others become detached pointers owned by
            // the caller until DisposeAbiArray.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.FromManagedArray(array, (o) => FromManaged(o));
        }

        /// <summary>
        /// Releases a reference from CreateMarshaler through MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect>.DisposeMarshalerArray(array);
        }

        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
        }
    }

    /// <inheritdoc cref="global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect"/>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class Transform2DEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The projected Transform2DEffect is built from the inspectable's ObjRef, giving the
            // runtime a typed object to return.
            return new global::Microsoft.Graphics.Canvas.Effects.Transform2DEffect(inspectable.ObjRef);
        }
    }
}
