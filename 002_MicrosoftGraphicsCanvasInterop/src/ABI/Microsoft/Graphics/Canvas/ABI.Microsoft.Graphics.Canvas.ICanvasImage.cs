/*
 * Bridges ICanvasImage in both directions between native and managed code. Native callers reach a
 * managed implementation through a vtable of stdcall entry points. Managed callers on a
 * native-backed object are routed to ICanvasImageMethods using the object reference for this
 * interface. InitVtbl builds that table by copying the standard IInspectable slots and appending
 * the two GetBounds overloads. Each entry point finds the managed object behind thisPtr, calls it,
 * and turns any exception into an HRESULT. Dispose forwards to the disposal of the underlying
 * WinRT object.
 */
using Microsoft.Graphics.Canvas;
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Windows.Foundation;
using Windows.Graphics.Effects;
using WinRT;

namespace ABI.Microsoft.Graphics.Canvas
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("794966D3-6A64-47E9-8DA8-B46AAA24D53B")]
    interface ICanvasImage: global::Microsoft.Graphics.Canvas.ICanvasImage, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::System.IDisposable
    {
        /// <summary>
        /// The vtable pointer exposed for this interface is the one held by ICanvasImageMethods.
        /// </summary>
        static readonly IntPtr AbiToProjectionVftablePtr = ICanvasImageMethods.AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry point for vtable slot 6. The out rectangle is zeroed first, so the caller
        /// gets a defined value even when the call fails.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetBounds_0(IntPtr thisPtr, IntPtr resourceCreator, global::Windows.Foundation.Rect* bounds)
        {
            *bounds = default;
            try
            {
                *bounds = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasImage>(thisPtr).GetBounds(global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.FromAbi(resourceCreator));
            }
            catch (Exception __exception__)
            {
                // An exception must not escape an UnmanagedCallersOnly method. So the error info
                // is recorded for the native caller and the exception's HRESULT is returned
                // instead.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned only when GetBounds completed and the rectangle was written.
            return 0;
        }

        /// <summary>
        /// Entry point for slot 7: the same pattern as slot 6, with the transform matrix passed by
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetBounds_1(IntPtr thisPtr, IntPtr resourceCreator, global::System.Numerics.Matrix3x2 transform, global::Windows.Foundation.Rect* bounds)
        {
            *bounds = default;
            try
            {
                *bounds = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasImage>(thisPtr).GetBounds(global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>.FromAbi(resourceCreator), transform);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        internal static unsafe IntPtr InitVtbl()
        {
            // The size is the IInspectable vtable plus two pointers. Slots 0 to 5 are the three
            // IUnknown and three IInspectable methods, so the GetBounds overloads land at indexes
            // 6 and 7. With 8-byte pointers that is 48 + 16 = 64 bytes.
            IntPtr vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICanvasImage), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(IntPtr) * 2);
            *(global::WinRT.IInspectable.Vftbl*)vftbl = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::Windows.Foundation.Rect*, int>*)vftbl)[6] = &Do_Abi_GetBounds_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::System.Numerics.Matrix3x2, global::Windows.Foundation.Rect*, int>*)vftbl)[7] = &Do_Abi_GetBounds_1;
            return vftbl;
        }

        /// <summary>
        /// Managed call on a native-backed object. It fetches the object reference for this
        /// interface's type handle and lets ICanvasImageMethods make the native call.
        /// </summary>
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator)
        {
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).TypeHandle), resourceCreator);
        }

        /// <summary>
        /// The overload with a transform follows the same path, passing the matrix through
        /// unchanged.
        /// </summary>
        global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform)
        {
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasImage).TypeHandle), resourceCreator, transform);
        }

        /// <summary>
        /// Casting through IWinRTObject sends Dispose to the wrapper object itself rather than
        /// recursing into this interface method.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        }
    }
}
