// Projected types of Microsoft.Graphics.Canvas.UI.Xaml (CsWinRT 2.x shape): ICanvasAnimatedControl with the GUID of its
// ABI interface, the default interfaces, the two XAML controls over their composable base (UserControl) and their event args.

namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    /// <summary>
    /// The public interface that CanvasAnimatedControl implements. It lists ICanvasResourceCreator
    /// alongside ICanvasResourceCreatorWithDpi, which already extends it. The helper type links it
    /// to the ABI class whose static methods every member of the control calls.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("9BD47D0D-D57D-43B7-82CB-489CC566E887")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl))]
    public interface ICanvasAnimatedControl : global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi, global::Microsoft.Graphics.Canvas.ICanvasResourceCreator
    {
        /// <summary>
        /// The sender of CreateResources is the concrete CanvasAnimatedControl, while Update, Draw
        /// and the game loop events use the interface as sender.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs> CreateResources;
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs> Update;
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs> Draw;
        /// <summary>
        /// GameLoopStarting and GameLoopStopped carry no typed arguments; their second parameter is
        /// plain object.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object> GameLoopStarting;
        event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object> GameLoopStopped;
        bool ReadyToDraw { get; }
        bool IsFixedTimeStep { get; set; }
        global::System.TimeSpan TargetElapsedTime { get; set; }
        bool Paused { get; set; }
        global::Windows.UI.Color ClearColor { get; set; }
        global::Windows.Foundation.Size Size { get; }
        void Invalidate();
        void ResetElapsedTime();
        /// <summary>
        /// Takes a set of pointer device kinds and returns an InputPointerSource. The control
        /// forwards it unchanged to the ABI method.
        /// </summary>
        global::Microsoft.UI.Input.InputPointerSource CreateCoreIndependentInputSource(global::Microsoft.UI.Input.InputPointerSourceDeviceKinds deviceTypes);
        void RemoveFromVisualTree();
        bool HasGameLoopThreadAccess { get; }
        /// <summary>
        /// The callback is a DispatcherQueueHandler, and the call returns an IAsyncAction that the
        /// caller can await.
        /// </summary>
        global::Windows.Foundation.IAsyncAction RunOnGameLoopThreadAsync(global::Microsoft.UI.Dispatching.DispatcherQueueHandler agileCallback);
        bool UseSharedDevice { get; set; }
        bool ForceSoftwareRenderer { get; set; }
        /// <summary>
        /// CustomDevice, UseSharedDevice and ForceSoftwareRenderer are all read-write settings on
        /// the interface.
        /// </summary>
        global::Microsoft.Graphics.Canvas.CanvasDevice CustomDevice { get; set; }
        float DpiScale { get; set; }
    }

    /// <summary>
    /// Empty internal interface whose IID is the one CanvasControl asks its activation factory for.
    /// The class's ProjectedRuntimeClass attribute names it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("9E42115B-C97E-4153-BD2F-79ECA720374C")]
    internal interface ICanvasControl
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("CCBFA032-D197-4BA9-8954-311501887041")]
    internal interface ICanvasDrawEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("637426CC-4C16-41F0-B5D4-DE28CF40CFED")]
    internal interface ICanvasAnimatedDrawEventArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::System.Runtime.InteropServices.Guid("FA9952FF-767B-4BF9-B397-FCA197F74868")]
    internal interface ICanvasAnimatedUpdateEventArgs
    {
    }

    /// <summary>
    /// A managed wrapper that derives from UserControl but keeps the native control in _inner. The
    /// base constructor receives DerivedComposed.Instance, and the native object is activated
    /// separately. Both constructors set _inner, and every event goes through it. Identity and
    /// equality come from the raw ICanvasControl pointer.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl))]
    [global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasControlRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControl))]
    public sealed unsafe class CanvasControl :
        global::Microsoft.UI.Xaml.Controls.UserControl,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>
    {
        /// <summary>
        /// The ICanvasControl reference for the native control. It is assigned once in a
        /// constructor and read by ThisPtr, NativeObject and both events.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The raw pointer of _inner, used to register the wrapper, to compare wrappers and to hash
        /// them.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias for _inner under the name the event accessors use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl => _inner;
        /// <summary>
        /// Static cache of the activation factory, shared by all instances. It is volatile so that
        /// a factory stored by one thread is seen by others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasControl;

        /// <summary>
        /// Reuses the cached factory only while it reports IsInCurrentContext. Otherwise it fetches
        /// the factory by class name and stores it, replacing the old one. Two threads may both
        /// fetch; the last store wins, and each thread uses the factory it fetched.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasControl =>
            ___objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasControl is { IsInCurrentContext: true } _objRef ? _objRef : ___objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasControl = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl");

        /// <summary>
        /// Order matters. _inner must be set before ThisPtr is read for registration, and Init runs
        /// after registration on the same reference.
        /// </summary>
        public CanvasControl() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks the factory for a new instance returned as the ICanvasControl interface, so
            // _inner points at that interface and not at IInspectable.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasControl, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.IID);
            // Passes ThisPtr, the ICanvasControl pointer, so this call needs _inner to be set
            // already.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Each add or remove asks the ABI helper for the event source bound to _inner and this
        /// wrapper, then subscribes or unsubscribes the handler there. Nothing about handlers is
        /// stored in this class.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs> CreateResources
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Get_CreateResources2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Get_CreateResources2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl, this).Unsubscribe(value);
        }

        /// <summary>
        /// Draw follows the same path as CreateResources, using its own event source.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs> Draw
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Get_Draw2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.Get_Draw2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasControl, this).Unsubscribe(value);
        }

        /// <summary>
        /// Hides the base FromAbi. A zero pointer gives null without touching the marshaler; any
        /// other pointer is resolved by MarshalInspectable.
        /// </summary>
        public static new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native object. The given reference is queried for ICanvasControl, so
        /// objRef may hold another interface of the control. Unlike the public constructor, this
        /// one neither registers the wrapper nor calls Init.
        /// </summary>
        internal CanvasControl(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControlMethods.IID);

        /// <summary>
        /// Two wrappers are equal when their ICanvasControl pointers match. A null side counts as
        /// pointer zero, so null == null is true. Null against a live wrapper compares zero with a
        /// real pointer and gives false.
        /// </summary>
        public static bool operator ==(CanvasControl x, CanvasControl y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasControl x, CanvasControl y) => !(x == y);
        public bool Equals(CanvasControl other) => this == other;
        /// <summary>
        /// Unlike ==, Equals(null) is false, because null fails the type test before any pointer is
        /// compared.
        /// </summary>
        public override bool Equals(object obj) => obj is CanvasControl o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The native object can always be unwrapped, and NativeObject is simply _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Defers to UserControl. GetInterface asks this before querying the native object.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Answers a QueryInterface from outside. IInspectable, and any interface the base reports
        /// as overridable, are left unhandled so the runtime's default handling applies. Any other
        /// IID is queried on the native object: success returns Handled with its pointer, failure
        /// returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, including the early NotHandled return.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Zero or positive means success, and then ppv holds the
            // native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Same composition as CanvasControl, but it also implements ICanvasAnimatedControl, so each
    /// member is written out and calls the ABI helper for its interface. Device, Dpi and the
    /// conversions use two extra references queried from _inner on first use.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl))]
    [global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControlRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl))]
    public sealed unsafe class CanvasAnimatedControl :
        global::Microsoft.UI.Xaml.Controls.UserControl,
        global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>
    {
        /// <summary>
        /// Holds the ICanvasAnimatedControl reference. The two resource creator references are
        /// derived from it on demand.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The ICanvasAnimatedControl pointer used for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl => _inner;
        /// <summary>
        /// Cache for the ICanvasResourceCreator view of _inner. It stays null until Device is first
        /// read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        /// <summary>
        /// Lazy and tolerant of races. If the field is null, the getter queries _inner and offers
        /// the result to CompareExchange against null. If this thread won, CompareExchange returns
        /// null and the final ?? reads back the stored value. If another thread stored first,
        /// CompareExchange returns that value and the fresh reference is dropped. Every caller ends
        /// up with the one stored reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator ?? global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator, _inner.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.IID), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator;
        /// <summary>
        /// Same lazy cache for the ICanvasResourceCreatorWithDpi view, used by Dpi and both
        /// conversions.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi => ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi ?? global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, _inner.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.IID), null) ?? ___objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi;

        /// <summary>
        /// Static activation factory cache for this class, with the same context check as
        /// CanvasControl.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl;

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl =>
            ___objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl is { IsInCurrentContext: true } _objRef ? _objRef : ___objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl = global::WinRT.ActivationFactory.Get("Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl");

        /// <summary>
        /// Sets _inner first, then registers with ThisPtr and calls Init. Reordering would make
        /// ThisPtr read an unset _inner.
        /// </summary>
        public CanvasAnimatedControl() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID requested here fixes which interface _inner holds. Every ABI call made
            // through the alias expects that interface.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// CreateResources passes the concrete class as sender, matching the interface declaration.
        /// The other events pass ICanvasAnimatedControl.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs> CreateResources
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_CreateResources2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_CreateResources2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Unsubscribe(value);
        }

        /// <summary>
        /// Update, Draw and the two game loop events each fetch their own event source from the ABI
        /// helper on every add and remove.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs> Update
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_Update2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_Update2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Unsubscribe(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs> Draw
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_Draw2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_Draw2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Unsubscribe(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object> GameLoopStarting
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_GameLoopStarting2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_GameLoopStarting2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Unsubscribe(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object> GameLoopStopped
        {
            add => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_GameLoopStopped2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Subscribe(value);
            remove => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Get_GameLoopStopped2(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, this).Unsubscribe(value);
        }

        /// <summary>
        /// Every property here makes a direct native call on each access. Nothing is cached on the
        /// managed side, so repeated reads see whatever the native control reports at that moment.
        /// </summary>
        public bool ReadyToDraw => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_ReadyToDraw(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);

        public bool IsFixedTimeStep
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_IsFixedTimeStep(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_IsFixedTimeStep(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        public global::System.TimeSpan TargetElapsedTime
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_TargetElapsedTime(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_TargetElapsedTime(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        public bool Paused
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_Paused(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_Paused(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        public global::Windows.UI.Color ClearColor
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_ClearColor(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_ClearColor(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        /// <summary>
        /// Read-only, because Size has no setter on the interface.
        /// </summary>
        public global::Windows.Foundation.Size Size => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_Size(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);

        /// <summary>
        /// Forwards to the native Invalidate with no arguments.
        /// </summary>
        public void Invalidate() => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.Invalidate(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);

        public void ResetElapsedTime() => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.ResetElapsedTime(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);

        /// <summary>
        /// deviceTypes is passed unchanged. The returned source comes from the ABI helper's
        /// handling of the native result.
        /// </summary>
        public global::Microsoft.UI.Input.InputPointerSource CreateCoreIndependentInputSource(global::Microsoft.UI.Input.InputPointerSourceDeviceKinds deviceTypes) => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.CreateCoreIndependentInputSource(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, deviceTypes);

        public void RemoveFromVisualTree() => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.RemoveFromVisualTree(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);

        public bool HasGameLoopThreadAccess => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_HasGameLoopThreadAccess(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);

        /// <summary>
        /// agileCallback is handed to the ABI helper to marshal, and the IAsyncAction it returns
        /// comes straight back to the caller.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RunOnGameLoopThreadAsync(global::Microsoft.UI.Dispatching.DispatcherQueueHandler agileCallback) => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.RunOnGameLoopThreadAsync(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, agileCallback);

        public bool UseSharedDevice
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_UseSharedDevice(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_UseSharedDevice(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        public bool ForceSoftwareRenderer
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_ForceSoftwareRenderer(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_ForceSoftwareRenderer(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        /// <summary>
        /// A CanvasDevice crosses the ABI in both directions here, and the ABI helper does the
        /// marshaling each way.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDevice CustomDevice
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_CustomDevice(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_CustomDevice(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        public float DpiScale
        {
            get => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.get_DpiScale(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl);
            set => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.set_DpiScale(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl, value);
        }

        /// <summary>
        /// Device is answered through the ICanvasResourceCreator reference rather than _inner,
        /// because the ABI helper for that interface is handed a reference queried for that exact
        /// IID.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDevice Device => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorMethods.get_Device(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreator);

        /// <summary>
        /// Dpi and the two conversions use the ICanvasResourceCreatorWithDpi reference. Whichever
        /// of them runs first creates it.
        /// </summary>
        public float Dpi => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.get_Dpi(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi);

        public float ConvertPixelsToDips(int pixels) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertPixelsToDips(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, pixels);

        /// <summary>
        /// dpiRounding is passed on as its enum value.
        /// </summary>
        public int ConvertDipsToPixels(float dips, global::Microsoft.Graphics.Canvas.CanvasDpiRounding dpiRounding) => global::ABI.Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpiMethods.ConvertDipsToPixels(_objRef_global__Microsoft_Graphics_Canvas_ICanvasResourceCreatorWithDpi, dips, dpiRounding);

        /// <summary>
        /// Hides the base FromAbi. Zero yields null; any other pointer is resolved by
        /// MarshalInspectable.
        /// </summary>
        public static new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for ICanvasAnimatedControl. The resource creator references are still
        /// derived later from this _inner.
        /// </summary>
        internal CanvasAnimatedControl(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.IID);

        /// <summary>
        /// Pointer equality with null treated as zero, as in CanvasControl.
        /// </summary>
        public static bool operator ==(CanvasAnimatedControl x, CanvasAnimatedControl y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasAnimatedControl x, CanvasAnimatedControl y) => !(x == y);
        public bool Equals(CanvasAnimatedControl other) => this == other;
        /// <summary>
        /// Equals(null) is false even though null == null is true.
        /// </summary>
        public override bool Equals(object obj) => obj is CanvasAnimatedControl o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Same QueryInterface routing as CanvasControl, with IsOverridableInterface deferring to
        /// UserControl.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Wrapper for the draw event arguments. It has no base class, so it supplies the IWinRTObject
    /// caches itself, and IsOverridableInterface is always false. There is no public constructor;
    /// instances come from FromAbi or the internal constructor.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs))]
    [global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgs))]
    public sealed unsafe class CanvasDrawEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>
    {
        /// <summary>
        /// The ICanvasDrawEventArgs reference. Every member reads through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasDrawEventArgs => _inner;

        /// <summary>
        /// Each read asks the native arguments for the drawing session, so two reads make two
        /// native calls.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDrawingSession DrawingSession => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgsMethods.get_DrawingSession(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasDrawEventArgs);

        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for ICanvasDrawEventArgs before storing it.
        /// </summary>
        internal CanvasDrawEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgsMethods.IID);

        /// <summary>
        /// Equal when both wrap the same ICanvasDrawEventArgs pointer, with null treated as pointer
        /// zero.
        /// </summary>
        public static bool operator ==(CanvasDrawEventArgs x, CanvasDrawEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasDrawEventArgs x, CanvasDrawEventArgs y) => !(x == y);
        public bool Equals(CanvasDrawEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasDrawEventArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Unwrapping returns _inner, the native arguments, directly.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Both dictionaries start null and are created on first access by the explicit
        /// IWinRTObject properties below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Creates the dictionary at most once. CompareExchange stores a new one only if the field
        /// is still null. A thread that loses gets the winner's dictionary back from
        /// CompareExchange, while the winner gets null and reads the field.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Always false, so GetInterface short-circuits only for IInspectable and queries the
        /// native object for every other IID.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Leaves IInspectable unhandled. Other IIDs return Handled if the native arguments support
        /// them, and NotHandled with ppv zero otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Animated draw arguments: a drawing session plus timing, with the same wrapper shape as
    /// CanvasDrawEventArgs.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs))]
    [global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgs))]
    public sealed unsafe class CanvasAnimatedDrawEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>
    {
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedDrawEventArgs => _inner;

        /// <summary>
        /// The drawing session comes from the native arguments on each read.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.CanvasDrawingSession DrawingSession => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgsMethods.get_DrawingSession(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedDrawEventArgs);

        /// <summary>
        /// Timing is read from the native side on each access and returned as
        /// CanvasTimingInformation.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation Timing => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgsMethods.get_Timing(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedDrawEventArgs);

        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for ICanvasAnimatedDrawEventArgs.
        /// </summary>
        internal CanvasAnimatedDrawEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgsMethods.IID);

        public static bool operator ==(CanvasAnimatedDrawEventArgs x, CanvasAnimatedDrawEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasAnimatedDrawEventArgs x, CanvasAnimatedDrawEventArgs y) => !(x == y);
        public bool Equals(CanvasAnimatedDrawEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasAnimatedDrawEventArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created caches, using the same CompareExchange pattern as the draw event
        /// arguments.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is false here, so this test reduces to the IInspectable
            // check.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Update arguments carry only timing and have no drawing session.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs))]
    [global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedUpdateEventArgs))]
    public sealed unsafe class CanvasAnimatedUpdateEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>
    {
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedUpdateEventArgs => _inner;

        /// <summary>
        /// Each read fetches timing from the native arguments.
        /// </summary>
        public global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation Timing => global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedUpdateEventArgsMethods.get_Timing(_objRef_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedUpdateEventArgs);

        public static global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for ICanvasAnimatedUpdateEventArgs.
        /// </summary>
        internal CanvasAnimatedUpdateEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedUpdateEventArgsMethods.IID);

        /// <summary>
        /// Pointer equality, with null treated as zero.
        /// </summary>
        public static bool operator ==(CanvasAnimatedUpdateEventArgs x, CanvasAnimatedUpdateEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CanvasAnimatedUpdateEventArgs x, CanvasAnimatedUpdateEventArgs y) => !(x == y);
        public bool Equals(CanvasAnimatedUpdateEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CanvasAnimatedUpdateEventArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Always false, so only IInspectable is left to the runtime.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are queried on _inner, which is what NativeObject returns.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
