/*
 * Supplies, for each of five WinRT events on an animated canvas control, one managed event source
 * per wrapper object, built over add and remove methods read from the native interface's vtable.
 * Each event has a static table, created lazily with only one instance kept, that maps the wrapper
 * object to its event source. A getter looks up or creates that source on demand. The tables hold
 * their keys weakly, so an event source lives only as long as its wrapper object. The native
 * object reference passed to a getter is read only when a source is first made for that wrapper.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    public static unsafe partial class ICanvasAnimatedControlMethods
    {
    /// <summary>
    /// Stays null until first use. It is volatile so that a table published by one thread through
    /// the compare-exchange below is seen by threads reading the field directly in the lazy
    /// property. The next four fields follow the same rule for their own events.
    /// </summary>
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> _Draw_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStarting_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStopped_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> _Update_;
    /// <summary>
    /// Creates the table on first demand. If two threads race, each builds a table, but the
    /// compare-exchange stores only the first one and both return that stored table, so all callers
    /// share a single table.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> MakeCreateResourcesTable()
    {
        // Swaps in the new table only if the field is still null; a table built by the losing
        // thread is dropped unused.
        global::System.Threading.Interlocked.CompareExchange(ref _CreateResources_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>>(), null);
        // Reads the field again instead of returning the new table, so a thread that lost the race
        // gets the winner's table.
        return _CreateResources_;
    }
    /// <summary>
    /// Once the field is set this only reads it; a null field goes to the creation method.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources =>
        _CreateResources_ ?? MakeCreateResourcesTable();
    /// <summary>
    /// Returns the event source tied to _thisObj, building it on the first call for that object.
    /// The builder reads the vtable pointer from the start of the native object, then takes slot 6
    /// as the add method and slot 7 as the remove method. In a WinRT interface, slots 0 to 2 belong
    /// to IUnknown and 3 to 5 to IInspectable, so slot 6 is the interface's first own method. Add
    /// takes the handler pointer and writes a registration token, remove takes that token back, and
    /// both return an HRESULT.
    /// </summary>
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>> Get_CreateResources2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_CreateResources).GetValue(_thisObj, _ => new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl__global__Microsoft_Graphics_Canvas_UI_CanvasCreateResourcesEventArgs_(_obj, (delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>)(*(void***)_obj.ThisPtr)[6], (delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>)(*(void***)_obj.ThisPtr)[7], 0));
    /// <summary>
    /// The Draw, GameLoopStarting, GameLoopStopped and Update tables are made the same way as the
    /// CreateResources table, each guarding only its own field.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> MakeDrawTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _Draw_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>>(), null);
        return _Draw_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> _Draw =>
        _Draw_ ?? MakeDrawTable();
    /// <summary>
    /// Same lookup as the other getters, for the Draw event, with add and remove at slots 10 and
    /// 11. The events use these slot pairs: CreateResources 6–7, Update 8–9, Draw 10–11,
    /// GameLoopStarting 12–13 and GameLoopStopped 14–15. The last argument runs from 0 to 4 in that
    /// same slot order.
    /// </summary>
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>> Get_Draw2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_Draw).GetValue(_thisObj, _ => new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>(_obj, (delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>)(*(void***)_obj.ThisPtr)[10], (delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>)(*(void***)_obj.ThisPtr)[11], 2));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> MakeGameLoopStartingTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _GameLoopStarting_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>>(), null);
        return _GameLoopStarting_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStarting =>
        _GameLoopStarting_ ?? MakeGameLoopStartingTable();
    /// <summary>
    /// The creation callback ignores its key and captures _obj, so a source keeps the native
    /// reference from the first call for its wrapper. Later calls for that wrapper with another
    /// reference get the earlier source. If two threads miss at once, the table may run the
    /// callback twice but keeps one result.
    /// </summary>
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>> Get_GameLoopStarting2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_GameLoopStarting).GetValue(_thisObj, _ => new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl__object_(_obj, (delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>)(*(void***)_obj.ThisPtr)[12], (delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>)(*(void***)_obj.ThisPtr)[13], 3));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> MakeGameLoopStoppedTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _GameLoopStopped_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>>(), null);
        return _GameLoopStopped_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>>> _GameLoopStopped =>
        _GameLoopStopped_ ?? MakeGameLoopStoppedTable();
    /// <summary>
    /// GameLoopStopped has the same handler type as GameLoopStarting, so both build the same event
    /// source class and differ only in table, slots 14 and 15, and last argument.
    /// </summary>
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>> Get_GameLoopStopped2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_GameLoopStopped).GetValue(_thisObj, _ => new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl__object_(_obj, (delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>)(*(void***)_obj.ThisPtr)[14], (delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>)(*(void***)_obj.ThisPtr)[15], 4));
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> MakeUpdateTable()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _Update_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>>(), null);
        return _Update_;
    }
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> _Update =>
        _Update_ ?? MakeUpdateTable();
    /// <summary>
    /// Update is declared last but reads slots 8 and 9, between CreateResources and Draw, so
    /// declaration order here does not match vtable order.
    /// </summary>
    public static ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>> Get_Update2(global::WinRT.IObjectReference _obj, object _thisObj) =>
        (_Update).GetValue(_thisObj, _ => new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>(_obj, (delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>)(*(void***)_obj.ThisPtr)[8], (delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>)(*(void***)_obj.ThisPtr)[9], 1));
    }
}
