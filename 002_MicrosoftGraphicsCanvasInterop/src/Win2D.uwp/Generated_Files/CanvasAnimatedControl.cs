#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    public static class ICanvasAnimatedControlMethods
    {
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> _Draw_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStarting_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStopped_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> _Update_;
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> MakeCreateResourcesTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _CreateResources_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>>(), null);
        return _CreateResources_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources =>
        _CreateResources_ ?? MakeCreateResourcesTable();
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>> Get_CreateResources2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_CreateResources).GetValue(_thisObj, _ => new ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>(_obj, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.add_CreateResourcesHandler_0, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.remove_CreateResourcesHandler_0));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> MakeDrawTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _Draw_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>>(), null);
        return _Draw_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> _Draw =>
        _Draw_ ?? MakeDrawTable();
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>> Get_Draw2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_Draw).GetValue(_thisObj, _ => new ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>(_obj, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.add_Draw_1, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.remove_Draw_1));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> MakeGameLoopStartingTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _GameLoopStarting_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>>(), null);
        return _GameLoopStarting_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStarting =>
        _GameLoopStarting_ ?? MakeGameLoopStartingTable();
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>> Get_GameLoopStarting2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_GameLoopStarting).GetValue(_thisObj, _ => new ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>(_obj, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.add_GameLoopStarting_2, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.remove_GameLoopStarting_2));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> MakeGameLoopStoppedTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _GameLoopStopped_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>>(), null);
        return _GameLoopStopped_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStopped =>
        _GameLoopStopped_ ?? MakeGameLoopStoppedTable();
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>> Get_GameLoopStopped2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_GameLoopStopped).GetValue(_thisObj, _ => new ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>(_obj, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.add_GameLoopStopped_3, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.remove_GameLoopStopped_3));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> MakeUpdateTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _Update_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>>(), null);
        return _Update_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> _Update =>
        _Update_ ?? MakeUpdateTable();
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>> Get_Update2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_Update).GetValue(_thisObj, _ => new ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>(_obj, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.add_Update_4, ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.Vftbl.remove_Update_4));
    }
}
