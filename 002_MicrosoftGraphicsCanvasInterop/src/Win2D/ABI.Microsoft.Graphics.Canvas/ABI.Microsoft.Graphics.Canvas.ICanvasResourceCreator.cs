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
        static readonly IntPtr AbiToProjectionVftablePtr;

        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device
        {
            get
            {
                return global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator).TypeHandle));
            }
        }
    }
}
