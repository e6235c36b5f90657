/*
 * Connects the Win2D animated canvas control interface to its native ABI in both directions. Going
 * from managed code to native, each member of the animated-control interface gets this object's
 * native reference for the interface from IWinRTObject. It passes that reference and any arguments
 * to a static helper in ICanvasAnimatedControlMethods; events go through a helper's Subscribe and
 * Unsubscribe. Going from native code to managed, the Do_Abi_ stubs find the managed object behind
 * a native pointer, run the member, and return an HRESULT. Native event removal depends on five
 * lazily created, weakly keyed token tables that map a token back to the delegate to detach.
 */
#pragma warning disable CS0108
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("9BD47D0D-D57D-43B7-82CB-489CC566E887")]
    internal partial interface ICanvasAnimatedControl : global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        /// <summary>
        /// Copies the vtable pointer held by ICanvasAnimatedControlMethods into this interface
        /// type, once, when the interface's static state is initialized, so callers can reach it
        /// through this type.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = ICanvasAnimatedControlMethods.AbiToProjectionVftablePtr;
        /// <summary>
        /// Per-object map from a registration token to the CreateResources handler it stands for.
        /// It is keyed by the managed control through a ConditionalWeakTable, so an entry never
        /// keeps its control alive and goes away once the control is collected. It stays null until
        /// first needed. Being volatile, a thread that sees it non-null also sees the fully built
        /// table.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources_tokenTables;
        /// <summary>
        /// Installs a new table only if the field is still null. CompareExchange returns the
        /// previous value: null when this call won, so the ?? reads the field it just set. For
        /// example, if threads A and B race, A installs T1 and reads back T1. B's T2 is then
        /// discarded, because its CompareExchange returns T1. Both threads end up using T1.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> MakeCreateResourcesTable() => global::System.Threading.Interlocked.CompareExchange(ref _CreateResources_tokenTables, new(), null) ?? _CreateResources_tokenTables;
        /// <summary>
        /// Fast path used by the remove stub. Once the field is set, it is returned directly and
        /// the interlocked exchange runs only on the first access.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>> _CreateResources_TokenTables => _CreateResources_tokenTables ?? MakeCreateResourcesTable();

        /// <summary>
        /// Same lazy pattern for Draw. Its delegate's sender type is ICanvasAnimatedControl, while
        /// the CreateResources table uses CanvasAnimatedControl. Each table must carry its event's
        /// exact handler type, because the stored delegate is later detached from that event with
        /// -=.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> _Draw_tokenTables;
        /// <summary>
        /// Same single-winner install as MakeCreateResourcesTable: a losing thread's new table is
        /// dropped and the winner's is returned.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> MakeDrawTable() => global::System.Threading.Interlocked.CompareExchange(ref _Draw_tokenTables, new(), null) ?? _Draw_tokenTables;
        /// <summary>
        /// Returns the shared Draw table, creating it on the first read.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>>> _Draw_TokenTables => _Draw_tokenTables ?? MakeDrawTable();

        /// <summary>
        /// GameLoopStarting has no event-args type, so its handler takes object? as the second
        /// argument.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?>>> _GameLoopStarting_tokenTables;
        /// <summary>
        /// Race-safe creation of the GameLoopStarting table, as in MakeCreateResourcesTable.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?>>> MakeGameLoopStartingTable() => global::System.Threading.Interlocked.CompareExchange(ref _GameLoopStarting_tokenTables, new(), null) ?? _GameLoopStarting_tokenTables;
        /// <summary>
        /// Read path for the GameLoopStarting table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?>>> _GameLoopStarting_TokenTables => _GameLoopStarting_tokenTables ?? MakeGameLoopStartingTable();

        /// <summary>
        /// Has the same generic type as the GameLoopStarting table but is a separate field. A token
        /// registered for one of the two events is therefore never found, or removed, through the
        /// other.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?>>> _GameLoopStopped_tokenTables;
        /// <summary>
        /// Race-safe creation of the GameLoopStopped table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?>>> MakeGameLoopStoppedTable() => global::System.Threading.Interlocked.CompareExchange(ref _GameLoopStopped_tokenTables, new(), null) ?? _GameLoopStopped_tokenTables;
        /// <summary>
        /// Read path for the GameLoopStopped table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?>>> _GameLoopStopped_TokenTables => _GameLoopStopped_tokenTables ?? MakeGameLoopStoppedTable();

        /// <summary>
        /// Token table for Update handlers, keyed per control like the other four.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> _Update_tokenTables;
        /// <summary>
        /// Race-safe creation of the Update table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> MakeUpdateTable() => global::System.Threading.Interlocked.CompareExchange(ref _Update_tokenTables, new(), null) ?? _Update_tokenTables;
        /// <summary>
        /// Read path for the Update table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>>> _Update_TokenTables => _Update_tokenTables ?? MakeUpdateTable();

        /// <summary>
        /// Like every member down to UseSharedDevice, this asks the object for its reference for
        /// this interface's type handle on each call instead of caching it. It then lets the static
        /// helper make the native call. The cast to IWinRTObject requires the object to implement
        /// that interface.
        /// </summary>
        unsafe void global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.Invalidate() => ICanvasAnimatedControlMethods.Invalidate(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));

        /// <summary>
        /// Forwards with no arguments besides the object reference; any result or failure comes
        /// from the helper.
        /// </summary>
        unsafe void global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.ResetElapsedTime() => ICanvasAnimatedControlMethods.ResetElapsedTime(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));

        /// <summary>
        /// Passes deviceTypes through unchanged and returns the InputPointerSource that the helper
        /// produces.
        /// </summary>
        unsafe global::Microsoft.UI.Input.InputPointerSource global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.CreateCoreIndependentInputSource(global::Microsoft.UI.Input.InputPointerSourceDeviceKinds deviceTypes) => ICanvasAnimatedControlMethods.CreateCoreIndependentInputSource(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), deviceTypes);

        /// <summary>
        /// Forwards to the native member through the same per-call reference lookup.
        /// </summary>
        unsafe void global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.RemoveFromVisualTree() => ICanvasAnimatedControlMethods.RemoveFromVisualTree(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));

        /// <summary>
        /// Returns the helper's IAsyncAction as is, without awaiting it here. The callback is
        /// passed through unchanged.
        /// </summary>
        unsafe global::Windows.Foundation.IAsyncAction global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.RunOnGameLoopThreadAsync(global::Microsoft.UI.Dispatching.DispatcherQueueHandler agileCallback) => ICanvasAnimatedControlMethods.RunOnGameLoopThreadAsync(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), agileCallback);

        /// <summary>
        /// Nothing is cached on the managed side, so each get and each set is its own native round
        /// trip.
        /// </summary>
        unsafe global::Windows.UI.Color global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.ClearColor
        {
            // Reads the color from the native object on every access.
            get => ICanvasAnimatedControlMethods.get_ClearColor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            // Sends the new color to the native object; a later get reads it back from there.
            set => ICanvasAnimatedControlMethods.set_ClearColor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Getter and setter each go through their own helper, which converts between CanvasDevice
        /// and its native form.
        /// </summary>
        unsafe global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.CustomDevice
        {
            // Reads the device through the helper.
            get => ICanvasAnimatedControlMethods.get_CustomDevice(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            // Hands the managed device to the helper for the native call.
            set => ICanvasAnimatedControlMethods.set_CustomDevice(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Float property forwarded in both directions without any range check here.
        /// </summary>
        unsafe float global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.DpiScale
        {
            get => ICanvasAnimatedControlMethods.get_DpiScale(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            set => ICanvasAnimatedControlMethods.set_DpiScale(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Boolean property; any conversion to the native form is left to the helper.
        /// </summary>
        unsafe bool global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.ForceSoftwareRenderer
        {
            get => ICanvasAnimatedControlMethods.get_ForceSoftwareRenderer(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            set => ICanvasAnimatedControlMethods.set_ForceSoftwareRenderer(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Read-only on this interface: only a getter is projected.
        /// </summary>
        unsafe bool global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.HasGameLoopThreadAccess => ICanvasAnimatedControlMethods.get_HasGameLoopThreadAccess(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));

        /// <summary>
        /// Read and write both go straight to the native object.
        /// </summary>
        unsafe bool global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.IsFixedTimeStep
        {
            get => ICanvasAnimatedControlMethods.get_IsFixedTimeStep(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            set => ICanvasAnimatedControlMethods.set_IsFixedTimeStep(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Each read reflects the native object's current value, since nothing is stored here.
        /// </summary>
        unsafe bool global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.Paused
        {
            get => ICanvasAnimatedControlMethods.get_Paused(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            set => ICanvasAnimatedControlMethods.set_Paused(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Read-only; queried from the native object on each access.
        /// </summary>
        unsafe bool global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.ReadyToDraw => ICanvasAnimatedControlMethods.get_ReadyToDraw(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));

        /// <summary>
        /// Read-only Size, fetched through the helper on each access.
        /// </summary>
        unsafe global::Windows.Foundation.Size global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.Size => ICanvasAnimatedControlMethods.get_Size(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));

        /// <summary>
        /// TimeSpan property; the helper converts it to and from the native time representation.
        /// </summary>
        unsafe global::System.TimeSpan global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.TargetElapsedTime
        {
            get => ICanvasAnimatedControlMethods.get_TargetElapsedTime(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            set => ICanvasAnimatedControlMethods.set_TargetElapsedTime(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// Boolean property forwarded in both directions.
        /// </summary>
        unsafe bool global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.UseSharedDevice
        {
            get => ICanvasAnimatedControlMethods.get_UseSharedDevice(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle));
            set => ICanvasAnimatedControlMethods.set_UseSharedDevice(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), value);
        }

        /// <summary>
        /// The accessors pass both the native reference and this object to Get_CreateResources2,
        /// then call Subscribe or Unsubscribe on what it returns. Add and remove each call the
        /// helper again, so no state for the event is kept in this interface.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs> global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.CreateResources
        {
            // Subscribing hands the delegate to the helper's event source.
            add => ICanvasAnimatedControlMethods.Get_CreateResources2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            // Unsubscribing goes through the same helper with the same delegate given to add.
            remove => ICanvasAnimatedControlMethods.Get_CreateResources2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }

        /// <summary>
        /// Draw uses the same two-step lookup-then-Subscribe/Unsubscribe shape as CreateResources.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs> global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.Draw
        {
            add => ICanvasAnimatedControlMethods.Get_Draw2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            remove => ICanvasAnimatedControlMethods.Get_Draw2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }

        /// <summary>
        /// GameLoopStarting handlers receive object? as their second argument.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?> global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.GameLoopStarting
        {
            add => ICanvasAnimatedControlMethods.Get_GameLoopStarting2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            remove => ICanvasAnimatedControlMethods.Get_GameLoopStarting2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }

        /// <summary>
        /// GameLoopStopped accessors go through Get_GameLoopStopped2, distinct from the starting
        /// event's helper.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object?> global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.GameLoopStopped
        {
            add => ICanvasAnimatedControlMethods.Get_GameLoopStopped2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            remove => ICanvasAnimatedControlMethods.Get_GameLoopStopped2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }

        /// <summary>
        /// Update accessors follow the same pattern.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs> global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.Update
        {
            add => ICanvasAnimatedControlMethods.Get_Update2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            remove => ICanvasAnimatedControlMethods.Get_Update2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }

        /// <summary>
        /// Forwards by casting the same object to ICanvasResourceCreator, so the call is dispatched
        /// through that interface rather than through a helper of this one.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice global::Microsoft.Graphics.Canvas.ICanvasResourceCreator.Device => ((global::Microsoft.Graphics.Canvas.ICanvasResourceCreator)(global::WinRT.IWinRTObject)this).Device;

        /// <summary>
        /// Same forwarding, for the DPI-aware base interface; pixels are passed through unchanged.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertPixelsToDips(int pixels) => ((global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi)(global::WinRT.IWinRTObject)this).ConvertPixelsToDips(pixels);

        /// <summary>
        /// Both the dips and the rounding mode are passed through unchanged to the base interface's
        /// member.
        /// </summary>
        int global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => ((global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi)(global::WinRT.IWinRTObject)this).ConvertDipsToPixels(dips, dpiRounding);

        /// <summary>
        /// Reads Dpi through the base interface cast, like the three members above.
        /// </summary>
        float global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi.Dpi => ((global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi)(global::WinRT.IWinRTObject)this).Dpi;

        /// <summary>
        /// Entry point called by native code through a function pointer. UnmanagedCallersOnly means
        /// managed code cannot call it directly and exceptions must not escape it. The whole body
        /// therefore sits in try and reports its outcome as an int HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_Invalidate_20(global::System.IntPtr thisPtr)
        {
            // Everything that can throw, including finding the object, stays inside this try.
            try
            {
                // Maps the native this pointer back to the managed implementation and runs the
                // member on it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).Invalidate();
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception so the native caller can retrieve rich error information
                // along with the failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception to the HRESULT returned to native code.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK: the member completed without throwing.
            return 0;
        }

        /// <summary>
        /// Native entry for resetting elapsed time; same try/HRESULT shape as Do_Abi_Invalidate_20.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_ResetElapsedTime_21(global::System.IntPtr thisPtr)
        {
            try
            {
                // Runs the managed member on the object found for thisPtr.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).ResetElapsedTime();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native entry for removing the control from the visual tree.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_RemoveFromVisualTree_23(global::System.IntPtr thisPtr)
        {
            try
            {
                // Any exception here, including a failed lookup, becomes a failure HRESULT below.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).RemoveFromVisualTree();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for ClearColor; the Color struct arrives by value and needs no conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_ClearColor_17(global::System.IntPtr thisPtr, global::Windows.UI.Color value)
        {
            try
            {
                // Assigns the color directly to the managed property.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).ClearColor = value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for CustomDevice: the device arrives as a raw interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_CustomDevice_31(global::System.IntPtr thisPtr, global::System.IntPtr value)
        {
            try
            {
                // FromAbi turns the native pointer into a managed CanvasDevice before assigning
                // it, so the property never sees a raw pointer.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).CustomDevice = global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for DpiScale; the incoming float is named ratio.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_DpiScale_33(global::System.IntPtr thisPtr, float ratio)
        {
            try
            {
                // Assigns the float unchanged; any validation is up to the managed property.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).DpiScale = ratio;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter. The result goes through a caller-supplied pointer, which must point to
        /// writable memory.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_DpiScale_32(global::System.IntPtr thisPtr, float* value)
        {
            *value = default;

            // The pointer was already set to default (0), so a failure HRESULT still leaves the
            // caller a defined value.
            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).DpiScale;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for a boolean sent as a single byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_ForceSoftwareRenderer_29(global::System.IntPtr thisPtr, byte value)
        {
            try
            {
                // Any nonzero byte counts as true, so 1 and 255 both turn the renderer flag on.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).ForceSoftwareRenderer = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Boolean getter. The byte is zeroed first so a failed call leaves it false.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_ForceSoftwareRenderer_28(global::System.IntPtr thisPtr, byte* value)
        {
            *value = default;

            // Writes exactly 1 or 0, never another nonzero value.
            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).ForceSoftwareRenderer ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Read-only boolean getter. It has no matching setter stub, as the projected property has
        /// no setter.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_HasGameLoopThreadAccess_24(global::System.IntPtr thisPtr, byte* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).HasGameLoopThreadAccess ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for IsFixedTimeStep.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_IsFixedTimeStep_11(global::System.IntPtr thisPtr, byte value)
        {
            try
            {
                // A zero byte turns the flag off; anything else turns it on.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).IsFixedTimeStep = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Getter counterpart. The output byte is cleared before the try.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_IsFixedTimeStep_12(global::System.IntPtr thisPtr, byte* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).IsFixedTimeStep ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for Paused.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_Paused_15(global::System.IntPtr thisPtr, byte value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).Paused = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Paused. On failure the output stays 0 (false).
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_Paused_16(global::System.IntPtr thisPtr, byte* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).Paused ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Read-only getter for ReadyToDraw. It returns 1 or 0, or leaves 0 on failure.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_ReadyToDraw_10(global::System.IntPtr thisPtr, byte* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).ReadyToDraw ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for TargetElapsedTime. The value arrives in its ABI TimeSpan form.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_TargetElapsedTime_13(global::System.IntPtr thisPtr, global::ABI.System.TimeSpan value)
        {
            try
            {
                // FromAbi converts the ABI struct to System.TimeSpan before the managed property
                // sees it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).TargetElapsedTime = global::ABI.System.TimeSpan.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for UseSharedDevice. Any nonzero byte means true.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_put_UseSharedDevice_27(global::System.IntPtr thisPtr, byte value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).UseSharedDevice = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Getter counterpart. It writes 1 or 0 to the output byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_UseSharedDevice_26(global::System.IntPtr thisPtr, byte* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).UseSharedDevice ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native removal of a CreateResources handler by token. The caller has only the token, so
        /// the delegate must be recovered from the token table.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_remove_CreateResources_1(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                // Three checks short-circuit in order: the object exists, it has a table, and the
                // token is in it. If any fails, nothing is detached and 0 is returned. Removing an
                // unknown or already removed token therefore succeeds without effect.
                // RemoveEventHandler also takes the entry out, so repeating a removal finds
                // nothing.
                if (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr) is { } __this &&
                    _CreateResources_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(token, out var __handler))
                {
                    // Detaches the exact delegate that was stored under the token, so -= matches
                    // it by reference.
                    __this.CreateResources -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                // Unlike the member and property stubs, this returns the exception's own HResult
                // without recording error info.
                return __exception__.HResult;
            }
            // Returned both after a real removal and when there was nothing to remove.
            return 0;
        }

        /// <summary>
        /// Token-based removal for Draw, with the same three-step lookup.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_remove_Draw_5(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                // Consults only the Draw table, so a token from another event is not found here.
                if (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr) is { } __this &&
                    _Draw_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.Draw -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// Token-based removal for GameLoopStarting.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_remove_GameLoopStarting_7(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                // The object, the table and the token must all be found before anything is
                // detached.
                if (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr) is { } __this &&
                    _GameLoopStarting_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.GameLoopStarting -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// Token-based removal for GameLoopStopped, using its own table.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_remove_GameLoopStopped_9(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                if (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr) is { } __this &&
                    _GameLoopStopped_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.GameLoopStopped -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// Token-based removal for Update.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_remove_Update_3(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                // The table entry is removed first; the handler is detached from the event only
                // when that removal succeeds.
                if (global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr) is { } __this &&
                    _Update_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(token, out var __handler))
                {
                    // Detaches the recovered delegate from the managed Update event.
                    __this.Update -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                // Failures return the exception's HResult directly, as in the other remove stubs.
                return __exception__.HResult;
            }
            // Zero whether or not a handler was found and detached.
            return 0;
        }
    }
}
