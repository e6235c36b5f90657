/*
 * Gives each managed object its own event source for a canvas control's CreateResources and Draw
 * events, so repeated lookups for the same object return the same source. Each event keeps a
 * static ConditionalWeakTable keyed by that object. The table is created on first use, and the
 * event source inside it is created on the first lookup for a given object.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    internal static partial class ICanvasControlMethods
    {
        /// <summary>
        /// Volatile so a table published by one thread through MakeCreateResourcesTable is seen by
        /// others reading this field; it stays null until the first lookup.
        /// </summary>
        private static volatile ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources_;

        private static volatile ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>> _Draw_;

        /// <summary>
        /// CompareExchange installs the new table only while the field is still null. If two
        /// threads race, the losing table is dropped and both return the winner, so event sources
        /// never split across two tables.
        /// </summary>
        private static ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> MakeCreateResourcesTable()
        {
            Interlocked.CompareExchange(ref _CreateResources_, new ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>>(), null);
            return _CreateResources_;
        }
        /// <summary>
        /// Reads the field first and only calls MakeCreateResourcesTable while it is still null.
        /// </summary>
        private static ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources => _CreateResources_ ?? MakeCreateResourcesTable();
        /// <summary>
        /// GetValue runs the factory only when _thisObj has no entry yet, so an _obj passed on
        /// later calls for the same object is ignored. Keys are held weakly, so an entry goes away
        /// once _thisObj is collected.
        /// </summary>
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>> Get_CreateResources2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _CreateResources.GetValue(_thisObj, (_) => NewCreateResourcesEventSource(_obj));
        }

        /// <summary>
        /// Same lazy, race-tolerant setup as MakeCreateResourcesTable, for the Draw event's table.
        /// </summary>
        private static ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>> MakeDrawTable()
        {
            Interlocked.CompareExchange(ref _Draw_, new ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>>(), null);
            return _Draw_;
        }
        private static ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>>> _Draw => _Draw_ ?? MakeDrawTable();
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>> Get_Draw2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Example: two calls with the same _thisObj return one event source; a different
            // _thisObj gets its own, built from the _obj of its first call.
            return _Draw.GetValue(_thisObj, (_) => NewDrawEventSource(_obj));
        }
    }
}
