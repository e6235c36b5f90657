/*
 * Projects ICanvasResourceCreator, whose only member here is the Device property, in both
 * directions. A one-slot vtable lets native code read Device from a managed implementation. The
 * explicit property lets managed code read Device from a native object through
 * ICanvasResourceCreatorMethods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT;

namespace ABI.Microsoft.Graphics.Canvas
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("8F6D8AA8-492F-4BC6-B3D0-E7F5EAE84B11")]
    interface ICanvasResourceCreator: global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        /// <summary>
        /// The exposed vtable pointer is the one kept by ICanvasResourceCreatorMethods.
        /// </summary>
        static readonly IntPtr AbiToProjectionVftablePtr = ICanvasResourceCreatorMethods.AbiToProjectionVftablePtr;

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Device_0(IntPtr thisPtr, IntPtr* device)
        {
            *device = default;
            // *device is cleared before the call, so a failure leaves a null out-pointer. On
            // success the managed device is converted to a native pointer by
            // CanvasDevice.FromManaged.
            try
            {
                *device = global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.ICanvasResourceCreator>(thisPtr).Device);
            }
            catch (Exception __exception__)
            {
                // The exception is turned into error info plus an HRESULT, because it cannot
                // propagate into native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        internal static unsafe IntPtr InitVtbl()
        {
            // The six inherited IInspectable slots plus one, which places get_Device at index 6.
            IntPtr vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICanvasResourceCreator), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(IntPtr) * 1);
            *(global::WinRT.IInspectable.Vftbl*)vftbl = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)vftbl)[6] = &Do_Abi_get_Device_0;
            return vftbl;
        }

        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get
            {
                // Resolves the object reference for this interface by its type handle and lets
                // ICanvasResourceCreatorMethods read the property natively.
                return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator).TypeHandle));
            }
        }
    }
}
