/*
 * Connects the brush interface's opacity, transform and device properties between native callers
 * and managed objects, in both directions. For native callers, InitVtbl builds a function table
 * that starts with the IInspectable entries and fills slots 6 to 10 with static thunks. Each thunk
 * resolves thisPtr to its managed object and reads or writes one property. Any exception is turned
 * into error info and a failing HRESULT instead of being allowed to escape. For managed callers,
 * the explicit property bodies let an IWinRTObject cast to this interface forward each access to
 * ICanvasBrushMethods, through the object reference it keeps for the interface's type handle.
 */
using System.Numerics;
using Microsoft.Graphics.Canvas;
using WinRT;

#nullable enable

namespace ABI.Microsoft.Graphics.Canvas.Brushes
{
    /// <summary>
    /// Marks these default bodies as the implementation used when an IDynamicInterfaceCastable
    /// object is cast to the brush interface; the Guid is the interface IID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.GuidAttribute("F5D58591-C803-41B4-878E-79D92AB13295")]
    internal interface ICanvasBrush : global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush, global::System.IDisposable
    {
        /// <summary>
        /// Takes the function table pointer from ICanvasBrushMethods rather than building one here.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = ICanvasBrushMethods.AbiToProjectionVftablePtr;
        /// <summary>
        /// Native code calls this with stdcall; the int result is an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_put_Opacity_1(nint thisPtr, float value)
        {
            try
            {
                // FindObject maps the native pointer back to the managed object behind it; a
                // throwing setter lands in the catch below.
                ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>(thisPtr).Opacity = value;
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as error info the native caller can query, then maps it to
                // an HRESULT; letting it unwind past an UnmanagedCallersOnly method is not
                // allowed.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK.
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Opacity_0(nint thisPtr, float* value)
        {
            // The out slot is zeroed before the call, so a failed read leaves 0 rather than
            // leftover memory at the caller's address.
            float __retval = default;
            *value = default;
            try
            {
                __retval = ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>(thisPtr).Opacity;
                *value = __retval;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The matrix arrives by value as six floats.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_put_Transform_3(nint thisPtr, global::System.Numerics.Matrix3x2 value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>(thisPtr).Transform = value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Transform_2(nint thisPtr, global::System.Numerics.Matrix3x2* value)
        {
            *value = default;
            try
            {
                *value = ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>(thisPtr).Transform;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The device goes back as a native pointer made by CanvasDevice.FromManaged; if the lookup
        /// throws, the zeroed slot stays a null pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Device_4(nint thisPtr, nint* value)
        {
            *value = default;
            try
            {
                *value = global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromManaged(ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush>(thisPtr).Device);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot order must match the interface's ABI order: after the six IInspectable slots (0–5)
        /// come get_Opacity, put_Opacity, get_Transform, put_Transform and get_Device. The numeric
        /// suffixes 0–4 follow the same order, and swapping two entries would send native calls to
        /// the wrong thunk.
        /// </summary>
        internal static unsafe nint InitVtbl()
        {
            // The size is the IInspectable table plus five pointer-sized slots, exactly enough for
            // indices 0 through 10.
            nint vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICanvasBrush), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 5);
            *(global::WinRT.IInspectable.Vftbl*)vftbl = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, float*, int>*)vftbl)[6] = &Do_Abi_get_Opacity_0;
            ((delegate* unmanaged[Stdcall]<nint, float, int>*)vftbl)[7] = &Do_Abi_put_Opacity_1;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2*, int>*)vftbl)[8] = &Do_Abi_get_Transform_2;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, int>*)vftbl)[9] = &Do_Abi_put_Transform_3;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)vftbl)[10] = &Do_Abi_get_Device_4;
            return vftbl;
        }

        /// <summary>
        /// Each managed accessor first gets the wrapped object's reference for this interface,
        /// keyed by its type handle, and then makes the native call through it.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Device
        {
            get => ICanvasBrushMethods.get_Device(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).TypeHandle));
        }
        float global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Opacity
        {
            get => ICanvasBrushMethods.get_Opacity(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).TypeHandle));
            set => ICanvasBrushMethods.set_Opacity(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).TypeHandle), value);
        }
        global::System.Numerics.Matrix3x2 global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush.Transform
        {
            get => ICanvasBrushMethods.get_Transform(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).TypeHandle));
            set => ICanvasBrushMethods.set_Transform(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.Brushes.ICanvasBrush).TypeHandle), value);
        }
        /// <summary>
        /// Casting through IWinRTObject sends Dispose to the wrapped object's own IDisposable
        /// implementation.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        }
    }
}
