/*
 * Keeps one DeviceLost event source per managed wrapper object. The sources are held in a weak
 * table, so an entry lives only as long as the object that keys it. The table is created lazily
 * and published once through a compare-exchange, and Get_DeviceLost2 looks up or builds the entry
 * for a given object.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;
using Windows.Foundation;
using WinRT;

namespace ABI.Microsoft.Graphics.Canvas
{
    static partial class ICanvasDeviceMethods
    {
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>>> _DeviceLost_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>>> MakeDeviceLostTable()
        {
            // If two threads race here, CompareExchange stores only the first new table and the
            // other one is dropped. Both threads then return whatever the field holds, so every
            // caller sees the same table.
            global::System.Threading.Interlocked.CompareExchange(ref _DeviceLost_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>>>(), null);
            return _DeviceLost_;
        }

        /// <summary>
        /// The volatile read returns the published table when there is one, and only falls back to
        /// MakeDeviceLostTable while the field is still null.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>>> _DeviceLost => _DeviceLost_ ?? MakeDeviceLostTable();

        internal static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.CanvasDevice, object>> Get_DeviceLost2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory only when _thisObj has no entry yet, so repeated calls for
            // one object return the same event source. The key is _thisObj, while the source is
            // built from _obj.
            return _DeviceLost.GetValue( _thisObj, (_) => CreateDeviceLostEventSource(_obj));
        }
    }
}
