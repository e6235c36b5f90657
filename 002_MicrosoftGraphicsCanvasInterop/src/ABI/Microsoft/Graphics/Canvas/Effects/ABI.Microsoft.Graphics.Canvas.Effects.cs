/*
 * Connects several Canvas effect classes to WinRT interop. For the color source, composite,
 * Gaussian blur, hue rotation and saturation effects, small factory attributes build the projected
 * managed class around a native inspectable object. For four of these effects, static structs
 * convert between managed instances and raw interface pointers, one at a time or as arrays, and
 * each conversion has a matching dispose method. The ICanvasEffect interface works in both
 * directions. Its Do_Abi entry points, laid out by InitVtbl after the IInspectable slots, let
 * native callers reach a managed effect and turn exceptions into HRESULTs. Its explicit members
 * let a native object that is cast to the managed interface forward calls through
 * ICanvasEffectMethods.
 */
using ABI.Microsoft.Graphics.Canvas;
using ABI.Windows.Graphics.Effects;
using Microsoft.Graphics.Canvas.Effects;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Graphics.Effects;
using Windows.System;
using WinRT;
using WinRT.Interop;
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// An attribute the WinRT runtime support can query to build the managed ColorSourceEffect
    /// wrapper when a native object of that class reaches managed code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ColorSourceEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Only the inspectable's ObjRef is passed on. The effect constructor that takes an object
        /// reference builds the projected instance from it, so no new interface is queried here.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect(inspectable.ObjRef);
        }
    }
    /// <summary>
    /// Static marshaling helpers for CompositeEffect with no instance state. Each marshaler it
    /// creates requests the ICompositeEffectMethods IID as the interface handed across the
    /// boundary.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CompositeEffect
    {
        /// <summary>
        /// Returns null for a null object. Otherwise it wraps the object as an object reference for
        /// the composite interface IID, with unwrapObject set so an instance backed by a native
        /// object can be passed as that object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.IID, unwrapObject: true) : null;
        /// <summary>
        /// Returns an ObjectReferenceValue rather than an IObjectReference. Unlike CreateMarshaler
        /// this line does not check for null, so null handling rests with
        /// MarshalInspectable.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.ICompositeEffectMethods.IID, unwrapObject: true);
        /// <summary>
        /// A null marshaler yields IntPtr.Zero, so a null managed argument reaches native code as a
        /// null pointer.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected class's own FromAbi, which decides whether to reuse or create
        /// a wrapper for a given pointer.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CompositeEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.CompositeEffect.FromAbi(thisPtr);

        // Non boxing conversion
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element goes through CreateMarshaler2. The returned MarshalerArray should later be
        /// passed to DisposeMarshalerArray so the per-element references it holds are released.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the native data pointer back out of a boxed marshaler array.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.GetAbiArray(box);
        /// <summary>
        /// Converts the native array described by box into a new managed array, mapping each
        /// element pointer with FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills the caller's existing array from the native elements instead of allocating a new
        /// one, with one FromAbi call per element.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged. Null entries become zero pointers, and non-null
        /// entries become detached references that DisposeAbiArray is there to release later.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Pairs with CreateMarshaler and releases the reference that marshaler holds.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// Pairs with FromManaged. The detached pointer carries its own reference, and this call
        /// releases it.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Lets the runtime construct CompositeEffect directly around an incoming object reference
    /// instead of a generic inspectable wrapper.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CompositeEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.Effects.CompositeEffect(inspectable.ObjRef);
        }
    }
    /// <summary>
    /// Same marshaling shape as CompositeEffect, keyed on the IGaussianBlurEffectMethods IID. The
    /// four structs here differ only in their class and IID, so a change to one belongs in all of
    /// them.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct GaussianBlurEffect
    {
        /// <summary>
        /// Returns null for null. Otherwise it returns a typed wrapper that asks for the blur
        /// interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.IID, unwrapObject: true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IGaussianBlurEffectMethods.IID, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Uses GaussianBlurEffect.FromAbi, so the blur class decides how an incoming pointer
        /// becomes a managed instance.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect.FromAbi(thisPtr);

        // Non boxing conversion
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Builds per-element marshalers through CreateMarshaler2, the same way as the composite
        /// array helper.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Produces a native (length, data) pair whose element pointers each hold a reference
        /// created by FromManaged.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Release helpers paired with the creation helpers above: DisposeMarshaler for
        /// CreateMarshaler, DisposeAbi and DisposeAbiArray for the detached pointers.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Factory hook for GaussianBlurEffect. The runtime calls CreateInstance with an inspectable
    /// whose ObjRef becomes the wrapper's reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class GaussianBlurEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.Effects.GaussianBlurEffect(inspectable.ObjRef);
        }
    }
    /// <summary>
    /// Marshaling helpers for HueRotationEffect, using the IHueRotationEffectMethods IID for every
    /// marshaler they create.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct HueRotationEffect
    {
        /// <summary>
        /// Returns null for a null effect. Otherwise it wraps the effect as a reference for the hue
        /// rotation interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IHueRotationEffectMethods.IID, unwrapObject: true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.IHueRotationEffectMethods.IID, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Returns the managed HueRotationEffect for a native pointer through the class's own
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect.FromAbi(thisPtr);

        // Non boxing conversion
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Array marshalers are built element by element, so a partly converted array still needs
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each entry of the resulting native array is the detached pointer FromManaged returns for
        /// that element.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Every dispose method forwards to MarshalInspectable or MarshalInterfaceHelper without
        /// type-specific logic.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Factory hook for HueRotationEffect, the same pattern as the other effect factories.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class HueRotationEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.Effects.HueRotationEffect(inspectable.ObjRef);
        }
    }
    /// <summary>
    /// DynamicInterfaceCastableImplementation marks this as the implementation the runtime uses
    /// when a wrapper for a native object is cast to ICanvasEffect. The Guid attribute supplies
    /// that interface's IID.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("0EF96F8C-9B5E-4BF0-A399-AAD8CE53DB55")]
    interface ICanvasEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect
    {
        /// <summary>
        /// Vtable pointer that native callers see for managed ICanvasEffect implementations. It is
        /// taken from ICanvasEffectMethods, not from InitVtbl below.
        /// </summary>
        static readonly IntPtr AbiToProjectionVftablePtr = ICanvasEffectMethods.AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry in vtable slot 10. It finds the managed object behind thisPtr, converts the
        /// resource creator pointer to ICanvasResourceCreatorWithDpi, and passes the Rect by value
        /// because it is a blittable struct.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_InvalidateSourceRectangle_4(IntPtr thisPtr, IntPtr resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle)
        {
            // Exceptions must not unwind into the native caller, so each one is caught and
            // returned as an HRESULT.
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).InvalidateSourceRectangle(MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.FromAbi(resourceCreator), sourceIndex, invalidRectangle);
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info before the code is returned, so the native
                // side can learn more than the bare HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }

        /// <summary>
        /// Slot 9. The nullable value arrives as a pointer because WinRT passes nullable values as
        /// boxed references. The marshaler turns that pointer back into a CanvasBufferPrecision, or
        /// null when the pointer is null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_BufferPrecision_3(IntPtr thisPtr, IntPtr value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).BufferPrecision = MarshalInterface<global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision>>.FromAbi(value);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 7. The WinRT boolean crosses the boundary as a single byte.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_CacheOutput_1(IntPtr thisPtr, byte value)
        {
            try
            {
                // Any nonzero byte counts as true, so 1 and 2 both set CacheOutput to true. Only 0
                // sets it to false.
                ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).CacheOutput = value != 0;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 6, the getter that pairs with the setter in slot 7.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_CacheOutput_0(IntPtr thisPtr, byte* value)
        {
            // The out byte is cleared before the call. If the object lookup or the getter throws,
            // the caller sees 0 (false) instead of whatever was in that memory.
            bool __value = default;
            *value = default;
            try
            {
                // Maps true to 1 and false to 0, the only two values ever written.
                __value = ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).CacheOutput;
                *value = __value ? (byte)1 : (byte)0;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 8. It returns a pointer to a boxed value: FromManaged gives the native caller a new
        /// reference to release, or a null pointer when BufferPrecision is null. The out slot is
        /// zeroed first so an exception leaves a null pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_BufferPrecision_2(IntPtr thisPtr, IntPtr* value)
        {
            *value = default;
            try
            {
                *value = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision?>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).BufferPrecision);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 11 returns a receive array as a length plus a pointer. Both are cleared first, so
        /// an exception leaves the caller an empty result of 0 and null.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetInvalidRectangles_5(IntPtr thisPtr, IntPtr resourceCreator, int* __resultSize, global::Windows.Foundation.Rect** result)
        {
            *__resultSize = default;
            *result = default;
            try
            {
                // The managed array is copied into native memory by MarshalBlittable, which copies
                // Rect values directly. A returned array of 3 rectangles sets *__resultSize to 3
                // and *result to a buffer of 3 Rects, which the native caller then owns under the
                // WinRT receive-array rule.
                var __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).GetInvalidRectangles(global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.FromAbi(resourceCreator));
                (*__resultSize, var __data) = global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromManagedArray(__result);
                *result = (global::Windows.Foundation.Rect*)__data;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 12. The source effect arrives as an interface pointer and is converted to
        /// ICanvasEffect with MarshalInterface. The computed Rect is written through result, which
        /// is zeroed first so a failure leaves an empty rectangle.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetRequiredSourceRectangle_6(IntPtr thisPtr, IntPtr resourceCreator, global::Windows.Foundation.Rect outputRectangle, IntPtr sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds, global::Windows.Foundation.Rect* result)
        {
            *result = default;
            try
            {
                *result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).GetRequiredSourceRectangle(global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.FromAbi(resourceCreator), outputRectangle, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.FromAbi(sourceEffect), sourceIndex, sourceBounds);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 13. Each array crosses as a size followed by its data: three input arrays and one
        /// output array, with both output slots cleared first.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetRequiredSourceRectangles_7(IntPtr thisPtr, IntPtr resourceCreator, global::Windows.Foundation.Rect outputRectangle, int __sourceEffectsSize, IntPtr sourceEffects, int __sourceIndicesSize, uint* sourceIndices, int __sourceBoundsSize, global::Windows.Foundation.Rect* sourceBounds, int* __resultSize, global::Windows.Foundation.Rect** result)
        {
            *__resultSize = default;
            *result = default;
            try
            {
                // Each input pair is rebuilt as a managed array using its own size, so effects,
                // indices and bounds keep the lengths the caller gave. The effect pointers go
                // through MarshalInterface and the two blittable arrays through MarshalBlittable.
                var __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>(thisPtr).GetRequiredSourceRectangles(global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>.FromAbi(resourceCreator), outputRectangle,
                    global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect>.FromAbiArray((__sourceEffectsSize, sourceEffects)),
                    global::WinRT.MarshalBlittable<uint>.FromAbiArray((__sourceIndicesSize, (IntPtr)sourceIndices)),
                    global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromAbiArray((__sourceBoundsSize, (IntPtr)sourceBounds)));
                (*__resultSize, var __data) = global::WinRT.MarshalBlittable<global::Windows.Foundation.Rect>.FromManagedArray(__result);
                *result = (global::Windows.Foundation.Rect*)__data;
            }
            catch (Exception __exception__)
            {
                // As in every entry here, the output is set only after the whole call succeeds,
                // and an exception leaves the cleared values in place.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Builds an unmanaged vtable with the IInspectable entries first, then the eight
        /// ICanvasEffect methods in ABI order: CacheOutput get and put, BufferPrecision get and
        /// put, InvalidateSourceRectangle, GetInvalidRectangles, GetRequiredSourceRectangle,
        /// GetRequiredSourceRectangles.
        /// </summary>
        internal static unsafe IntPtr InitVtbl()
        {
            // The IInspectable vtable fills slots 0 to 5, so eight more pointers cover slots 6 to
            // 13. Each method's suffix plus 6 gives its slot; for example,
            // Do_Abi_GetRequiredSourceRectangles_7 goes in slot 13. Adding a member needs both a
            // larger count and a new slot assignment.
            IntPtr vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICanvasEffect), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(IntPtr) * 8);
            *(global::WinRT.IInspectable.Vftbl*)vftbl = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, byte*, int>*)vftbl)[6] = &Do_Abi_get_CacheOutput_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, byte, int>*)vftbl)[7] = &Do_Abi_put_CacheOutput_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)vftbl)[8] = &Do_Abi_get_BufferPrecision_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)vftbl)[9] = &Do_Abi_put_BufferPrecision_3;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, uint, global::Windows.Foundation.Rect, int>*)vftbl)[10] = &Do_Abi_InvalidateSourceRectangle_4;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int*, global::Windows.Foundation.Rect**, int>*)vftbl)[11] = &Do_Abi_GetInvalidRectangles_5;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::Windows.Foundation.Rect, IntPtr, uint, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect*, int>*)vftbl)[12] = &Do_Abi_GetRequiredSourceRectangle_6;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::Windows.Foundation.Rect, int, IntPtr, int, uint*, int, global::Windows.Foundation.Rect*, int*, global::Windows.Foundation.Rect**, int>*)vftbl)[13] = &Do_Abi_GetRequiredSourceRectangles_7;
            // Returns the filled table. Each function pointer's signature must match its slot
            // exactly, since native code calls through it without checks.
            return vftbl;
        }


        /// <summary>
        /// Managed-to-native direction. The member fetches this object's reference for the
        /// ICanvasEffect interface and passes it, with the arguments, to ICanvasEffectMethods,
        /// which makes the native call.
        /// </summary>
        void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle), resourceCreator, sourceIndex, invalidRectangle);
        /// <summary>
        /// Returns the rectangles that ICanvasEffectMethods converts from the native receive array.
        /// </summary>
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle), resourceCreator);
        /// <summary>
        /// The source effect is passed on as a managed ICanvasEffect, and ICanvasEffectMethods
        /// handles turning it into a native pointer.
        /// </summary>
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle), resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
        /// <summary>
        /// The three arrays are passed as given. Their conversion, and any handling of mismatched
        /// lengths, happens in ICanvasEffectMethods.
        /// </summary>
        global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle), resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
        /// <summary>
        /// Both accessors look up the ICanvasEffect object reference on each access, with no
        /// caching in this interface.
        /// </summary>
        global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle)); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle), value); }
        /// <summary>
        /// CacheOutput forwards the same way, with the bool converted inside ICanvasEffectMethods.
        /// </summary>
        bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle)); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect).TypeHandle), value); }
        /// <summary>
        /// Members of the base interfaces are not implemented here. Casting this through
        /// IWinRTObject to the base interface sends the call back through the dynamic cast, which
        /// finds that interface's own implementation.
        /// </summary>
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => ((global::Microsoft.Graphics.Canvas.ICanvasImage)(global::WinRT.IWinRTObject)this).GetBounds(resourceCreator);
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => ((global::Microsoft.Graphics.Canvas.ICanvasImage)(global::WinRT.IWinRTObject)this).GetBounds(resourceCreator, transform);
        /// <summary>
        /// Dispose forwards the same way, through IDisposable on the same underlying object.
        /// </summary>
        void global::System.IDisposable.Dispose() => ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        /// <summary>
        /// The getter and the setter of Name both forward to IGraphicsEffect on the same object.
        /// </summary>
        string global::Windows.Graphics.Effects.IGraphicsEffect.Name { get => ((global::Windows.Graphics.Effects.IGraphicsEffect)(global::WinRT.IWinRTObject)this).Name; set => ((global::Windows.Graphics.Effects.IGraphicsEffect)(global::WinRT.IWinRTObject)this).Name = value; }
    }
    /// <summary>
    /// Marshaling helpers for SaturationEffect, keyed on the ISaturationEffectMethods IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SaturationEffect
    {
        /// <summary>
        /// Returns null for null. Otherwise it returns a marshaler that asks for the saturation
        /// interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.ISaturationEffectMethods.IID, unwrapObject: true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.Graphics.Canvas.Effects.ISaturationEffectMethods.IID, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Native pointers become managed instances through SaturationEffect.FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.SaturationEffect FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.Graphics.Canvas.Effects.SaturationEffect.FromAbi(thisPtr);

        // Non boxing conversion
        public static global::System.IntPtr FromManaged(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Uses CreateMarshaler2 for each element. The result should be released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so the native array holds one detached reference per
        /// non-null entry.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.SaturationEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// These four dispose methods mirror the four creation paths: single marshaler, marshaler
        /// array, single pointer and pointer array.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.SaturationEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Factory hook for SaturationEffect, the last of the five effect factories here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class SaturationEffectRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the SaturationEffect from the inspectable's ObjRef, the same way the other
        /// factories do.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.Graphics.Canvas.Effects.SaturationEffect(inspectable.ObjRef);
        }
    }
}
