/*
 * Projects ICanvasResourceCreatorWithDpi, which adds Dpi and pixel/DIP conversion on top of
 * ICanvasResourceCreator. Native callers go through a three-slot vtable. Its entry points look up
 * the managed object, write the result through the out pointer and map exceptions to HRESULTs.
 * Managed callers on a native object go through ICanvasResourceCreatorWithDpiMethods with the
 * object reference for this interface. The inherited Device property is answered by recasting to
 * ICanvasResourceCreator, so it uses that interface's path rather than this vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT;

namespace ABI.Microsoft.Graphics.Canvas
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("1A75B512-E9FA-49E6-A876-38CAE194013E")]
    interface ICanvasResourceCreatorWithDpi: global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        /// <summary>
        /// The exposed vtable pointer comes from ICanvasResourceCreatorWithDpiMethods.
        /// </summary>
        static readonly IntPtr AbiToProjectionVftablePtr = ICanvasResourceCreatorWithDpiMethods.AbiToProjectionVftablePtr;

        internal static unsafe IntPtr InitVtbl()
        {
            // Slots 6, 7 and 8 hold get_Dpi, ConvertPixelsToDips and ConvertDipsToPixels, in that
            // order. That order is the native layout, so swapping two assignments would send
            // native calls to the wrong method. Device has no slot here because it belongs to the
            // base interface's vtable.
            IntPtr vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICanvasResourceCreatorWithDpi), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(IntPtr) * 3);
            *(global::WinRT.IInspectable.Vftbl*)vftbl = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, float*, int>*)vftbl)[6] = &Do_Abi_get_Dpi_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, int, float*, int>*)vftbl)[7] = &Do_Abi_ConvertPixelsToDips_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, global::Microsoft.Graphics.Canvas.CanvasDpiRounding, int*, int>*)vftbl)[8] = &Do_Abi_ConvertDipsToPixels_2;
            return vftbl;
        }

        /// <summary>
        /// Native entry for slot 7. It converts an integer pixel count to a float DIP value using
        /// the managed object's own conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_ConvertPixelsToDips_1(IntPtr thisPtr, int pixels, float* dips)
        {
            // The result goes into a local first, so *dips is written only after
            // ConvertPixelsToDips returns. A throw leaves the zero set just below.
            float __dips = default;
            *dips = default;
            try
            {
                __dips = (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>((IntPtr)thisPtr)).ConvertPixelsToDips(pixels);
                *dips = __dips;
            }
            catch (Exception __exception__)
            {
                // Records error info and returns the HRESULT, because exceptions cannot cross an
                // UnmanagedCallersOnly boundary.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native entry for slot 8. The rounding mode arrives as the enum value and is handed to
        /// ConvertDipsToPixels unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_ConvertDipsToPixels_2(IntPtr thisPtr, float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding, int* pixels)
        {
            // Same ordering as above: *pixels stays 0 unless the conversion returns normally.
            int __pixels = default;
            *pixels = default;
            try
            {
                __pixels = (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>((IntPtr)thisPtr)).ConvertDipsToPixels(dips, dpiRounding);
                *pixels = __pixels;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native entry for slot 6. It reads the managed Dpi property and reports it through the
        /// out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Dpi_0(IntPtr thisPtr, float* dpi)
        {
            // The local keeps the out value at its zero default until the property getter
            // succeeds.
            float __dpi = default;
            *dpi = default;
            try
            {
                __dpi = (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi>((IntPtr)thisPtr)).Dpi;
                *dpi = __dpi;
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed call on a native-backed object. It fetches the reference for this interface's
        /// type handle and lets the Methods class call slot 7.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels)
        {
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).TypeHandle), pixels);
        }

        /// <summary>
        /// Same forwarding pattern, passing both the DIP value and the rounding mode.
        /// </summary>
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding)
        {
            return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).TypeHandle), dips, dpiRounding);
        }

        /// <summary>
        /// The Dpi getter forwards the same way, to the native get_Dpi.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi
        {
            get
            {
                return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi).TypeHandle));
            }
        }

        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get
            {
                // Recasting through IWinRTObject to the base interface resolves Device through the
                // ICanvasResourceCreator implementation, which uses that interface's own object
                // reference.
                return ((global::Microsoft.Graphics.Canvas.ICanvasResourceCreator)(global::WinRT.IWinRTObject)this).Device;
            }
        }
    }
}
