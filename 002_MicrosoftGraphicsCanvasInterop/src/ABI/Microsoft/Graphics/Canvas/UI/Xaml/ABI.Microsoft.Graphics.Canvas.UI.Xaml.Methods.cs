// ABI vtable callers of the Microsoft.Graphics.Canvas.UI.Xaml runtime classes (CsWinRT 2.x shape), and the CCW vtable of
// ICanvasAnimatedControl. Method N of an interface is vtable slot 6 + N: ICanvasAnimatedControl's N come from its
// Do_Abi_*_N (events CreateResources 0/1, Update 2/3, Draw 4/5, GameLoopStarting 6/7, GameLoopStopped 8/9); the others
// follow the order in which the projected classes list the members.

namespace ABI.Microsoft.Graphics.Canvas.UI.Xaml
{
    public static unsafe partial class ICanvasAnimatedControlMethods
    {
        /// <summary>
        /// Read once from the GuidAttribute of the projected ICanvasAnimatedControl interface. ref
        /// readonly lets callers use it without a copy.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).GUID;
        public static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// The ten event add and remove entries fill slots 6 to 15, so the first property lands in
        /// slot 16 (method 10, 6 + 10). Booleans cross as one byte.
        /// </summary>
        public static bool get_ReadyToDraw(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The native side writes one byte through the pointer; zero means false.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true, so a native value of 1 or of 255 both give true.
            return __retval != 0;
        }

        /// <summary>
        /// For IsFixedTimeStep the setter comes before its getter in the vtable, slots 17 and 18.
        /// </summary>
        public static void set_IsFixedTimeStep(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // true is sent as 1 and false as 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[17](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static bool get_IsFixedTimeStep(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// TimeSpan does not cross as the managed struct itself. It is converted to its ABI form
        /// here and converted back in the getter.
        /// </summary>
        public static void set_TargetElapsedTime(global::WinRT.IObjectReference _obj, global::System.TimeSpan value)
        {
            var ThisPtr = _obj.ThisPtr;
            // FromManaged builds the ABI value from the managed TimeSpan. Both count
            // 100-nanosecond ticks, so a target of 1/60 second is about 166,667 ticks on either
            // side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.TimeSpan, int>**)ThisPtr)[19](ThisPtr, global::ABI.System.TimeSpan.FromManaged(value)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Reads the ABI TimeSpan from slot 20 and converts it back to the managed type.
        /// </summary>
        public static global::System.TimeSpan get_TargetElapsedTime(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The native call overwrites this default on success; on failure the throw comes
            // before FromAbi.
            global::ABI.System.TimeSpan __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.TimeSpan*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::ABI.System.TimeSpan.FromAbi(__retval);
        }

        public static void set_Paused(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[21](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static bool get_Paused(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Windows.UI.Color is four bytes passed by value, with the same layout on both sides and
        /// no conversion.
        /// </summary>
        public static void set_ClearColor(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[23](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Returns the four color bytes exactly as native wrote them, from slot 24.
        /// </summary>
        public static global::Windows.UI.Color get_ClearColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.UI.Color __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Size is read as two floats through the out pointer from slot 25; this class has no
        /// setter for it.
        /// </summary>
        public static global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Invalidate and ResetElapsedTime, slots 26 and 27, take no arguments and return only an
        /// HRESULT.
        /// </summary>
        public static void Invalidate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[26](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        public static void ResetElapsedTime(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[27](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The returned input source comes back as a native reference. It is wrapped by FromAbi and
        /// the out-reference is released in the finally block, the same pattern as the geometry
        /// factories.
        /// </summary>
        public static global::Microsoft.UI.Input.InputPointerSource CreateCoreIndependentInputSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Input.InputPointerSourceDeviceKinds deviceTypes)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // deviceTypes crosses as its underlying integer, so combined flag values reach
                // native unchanged; slot 28.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.UI.Input.InputPointerSourceDeviceKinds, nint*, int>**)ThisPtr)[28](ThisPtr, deviceTypes, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Input.InputPointerSource.FromAbi(__retval);
            }
            finally
            {
                // Runs after FromAbi, or with __retval still zero if the native call threw.
                global::ABI.Microsoft.UI.Input.InputPointerSource.DisposeAbi(__retval);
            }
        }

        public static void RemoveFromVisualTree(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[29](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        public static bool get_HasGameLoopThreadAccess(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Hands a DispatcherQueueHandler to native and returns the IAsyncAction that native gives
        /// back. The delegate is wrapped in a native-callable object for the call, and that wrapper
        /// reference is released once the call returns.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction RunOnGameLoopThreadAsync(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Dispatching.DispatcherQueueHandler agileCallback)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try so the finally block can reach it whichever step throws.
            global::WinRT.ObjectReferenceValue __agileCallback = default;
            nint __retval = default;
            try
            {
                // CreateMarshaler2 for the delegate type produces a native object through which
                // native code can call back into the managed delegate.
                __agileCallback = global::ABI.Microsoft.UI.Dispatching.DispatcherQueueHandler.CreateMarshaler2(agileCallback);
                // Slot 31 takes the callback pointer and an out pointer for the action.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[31](ThisPtr, __agileCallback.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The action is projected through MarshalInterface<IAsyncAction> because the
                // result is typed only by that interface, not by a runtime class.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval);
            }
            finally
            {
                // Releases the callback wrapper's reference after the native call has returned.
                __agileCallback.Dispose();
                // Releases the action's out-reference after the projected wrapper has been built.
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// UseSharedDevice, ForceSoftwareRenderer, CustomDevice and DpiScale are getter-first pairs
        /// in adjacent slots (32/33, 34/35, 36/37, 38/39). This is unlike IsFixedTimeStep,
        /// TargetElapsedTime, Paused and ClearColor, whose setter precedes the getter, so a new
        /// property's indices must follow the native order, not a pattern.
        /// </summary>
        public static bool get_UseSharedDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[32](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static void set_UseSharedDevice(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[33](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static bool get_ForceSoftwareRenderer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[34](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static void set_ForceSoftwareRenderer(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[35](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Returns the control's custom device wrapped as a projected CanvasDevice, releasing the
        /// out-reference afterwards; slot 36.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDevice get_CustomDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[36](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(__retval);
            }
            finally
            {
                // Runs after the wrapper is built, or with __retval still zero if the call threw.
                global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Passes the device as a native reference held only for the call. The marshaler is
        /// disposed in the finally block, after the native setter has returned.
        /// </summary>
        public static void set_CustomDevice(global::WinRT.IObjectReference _obj, global::Microsoft.Graphics.Canvas.CanvasDevice value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // CreateMarshaler2 of the CanvasDevice runtime class gives the native reference
                // passed to slot 37.
                __value = global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[37](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs whether the setter succeeded or threw.
                __value.Dispose();
            }
        }

        /// <summary>
        /// DpiScale is a plain float in both directions, read through slot 38 and written through
        /// slot 39.
        /// </summary>
        public static float get_DpiScale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[38](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The float goes to native as-is, with no managed-side check of its range.
        /// </summary>
        public static void set_DpiScale(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[39](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The native-callable vtable for a managed ICanvasAnimatedControl, built once by InitVtbl
        /// when this class is initialized and kept as a raw pointer.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr = global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl.InitVtbl();
    }

    internal static unsafe partial class ICanvasControlMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasControl).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Makes no native call yet. It builds an event source holding the add and remove function
        /// pointers from slots 6 and 7, which the source uses to subscribe and unsubscribe on
        /// native.
        /// </summary>
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>> NewCreateResourcesEventSource(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is read only to fetch the two vtable entries; _obj is passed to the event
            // source along with them.
            var ThisPtr = _obj.ThisPtr;
            // The two entries are cast to different signatures: add takes the handler pointer and
            // returns a token through a pointer, and remove takes that token by value.
            return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>(_obj,
                (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)ThisPtr)[6],
                (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)ThisPtr)[7], 0);
        }

        /// <summary>
        /// Same construction for the Draw event with slots 8 and 9. The trailing argument is 1 here
        /// and 0 for CreateResources.
        /// </summary>
        internal static global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>> NewDrawEventSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs>(_obj,
                (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)ThisPtr)[8],
                (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)ThisPtr)[9], 1);
        }
    }

    internal static unsafe class ICanvasDrawEventArgsMethods
    {
        /// <summary>
        /// Identifier of ICanvasDrawEventArgs, read once from its GuidAttribute.
        /// </summary>
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasDrawEventArgs).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Returns the drawing session of a draw event, wrapped from the out pointer of slot 6, and
        /// then releases the out-reference.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasDrawingSession get_DrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                // Releases the out-reference after the session wrapper exists, or with __retval
                // still zero if the call threw.
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }
    }

    internal static unsafe class ICanvasAnimatedDrawEventArgsMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedDrawEventArgs).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Same call as ICanvasDrawEventArgs.get_DrawingSession at slot 6, but through this
        /// interface's own vtable. It must be given a reference of this interface, since a
        /// reference of another interface would index a different vtable.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.CanvasDrawingSession get_DrawingSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Graphics.Canvas.CanvasDrawingSession.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The timing struct comes back in its ABI layout and FromAbi converts it into the
        /// projected CanvasTimingInformation. It uses slot 7 because DrawingSession takes slot 6.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation get_Timing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation __retval = default;
            // The out parameter is typed as the ABI struct, not the projected one, so native
            // writes the layout it uses.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation.FromAbi(__retval);
        }
    }

    internal static unsafe class ICanvasAnimatedUpdateEventArgsMethods
    {
        private static readonly global::System.Guid _IID = typeof(global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedUpdateEventArgs).GUID;
        internal static ref readonly global::System.Guid IID => ref _IID;

        /// <summary>
        /// Same conversion as in the draw event args, but at slot 6, since this interface has no
        /// DrawingSession getter.
        /// </summary>
        internal static global::Microsoft.Graphics.Canvas.UI.CanvasTimingInformation get_Timing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation.FromAbi(__retval);
        }
    }

    // The CCW side of ICanvasAnimatedControl (a managed control handed to native): the Do_Abi_* that its part in
    // ICanvasAnimatedControl.cs does not hold, and its vtable.
    internal partial interface ICanvasAnimatedControl
    {
        /// <summary>
        /// Native code calls this through slot 6 of the vtable InitVtbl builds.
        /// UnmanagedCallersOnly with stdcall makes it directly callable from native code, which
        /// means no managed exception may leave it, hence the catch-all that returns an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_add_CreateResources_0(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            // The out token is cleared before the try, so on failure the caller gets a zero token
            // rather than whatever its memory held.
            try
            {
                // Looks up the managed object that thisPtr stands for.
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr);
                // Wraps the native handler pointer as a managed delegate of the event's handler
                // type.
                var __handler = global::ABI.Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.FromAbi(handler);
                *token = _CreateResources_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                // The handler is recorded in this object's token table first and only then
                // subscribed. The token written out is what native passes back to slot 7 to find
                // the same delegate again.
                __this.CreateResources += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                // The failure reaches native only as the exception's HResult.
                return __exception__.HResult;
            }
            // 0 is S_OK: the handler is subscribed and the token filled in.
            return 0;
        }

        /// <summary>
        /// Same steps as the CreateResources add, for the Update event and its own token table; it
        /// is reached through slot 8.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_add_Update_2(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr);
                var __handler = global::ABI.Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs>.FromAbi(handler);
                *token = _Update_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                // Subscribes to the managed control's Update event after the token has been
                // recorded.
                __this.Update += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// Draw event add, reached through slot 10. Its own token table keeps its tokens apart from
        /// those of the other events.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_add_Draw_4(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr);
                var __handler = global::ABI.Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs>.FromAbi(handler);
                *token = _Draw_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.Draw += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// GameLoopStarting add, reached through slot 12; the handler's event-args type is object.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_add_GameLoopStarting_6(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr);
                var __handler = global::ABI.Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>.FromAbi(handler);
                *token = _GameLoopStarting_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.GameLoopStarting += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// GameLoopStopped add, reached through slot 14, with the same shape as GameLoopStarting.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_add_GameLoopStopped_8(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr);
                var __handler = global::ABI.Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>.FromAbi(handler);
                *token = _GameLoopStopped_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.GameLoopStopped += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
            return 0;
        }

        /// <summary>
        /// Native reads the control's TargetElapsedTime through slot 20. The managed TimeSpan is
        /// converted to its ABI form before being written to the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_TargetElapsedTime_14(global::System.IntPtr thisPtr, global::ABI.System.TimeSpan* value)
        {
            *value = default;

            // The out value is zeroed before the try, so on failure native gets a zero duration
            // along with the error code.
            try
            {
                *value = global::ABI.System.TimeSpan.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).TargetElapsedTime);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error info, so native can retrieve details
                // beyond the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // GetHRForException maps the exception to the HRESULT native sees.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Color is written to the out pointer as the managed property returns it; slot 24.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_ClearColor_18(global::System.IntPtr thisPtr, global::Windows.UI.Color* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).ClearColor;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Size is likewise written as-is; slot 25.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_Size_19(global::System.IntPtr thisPtr, global::Windows.Foundation.Size* value)
        {
            *value = default;

            try
            {
                *value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).Size;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Calls the managed control's CreateCoreIndependentInputSource and hands native the
        /// reference FromManaged makes for the result. On failure *result stays zero.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_CreateCoreIndependentInputSource_22(global::System.IntPtr thisPtr, global::Microsoft.UI.Input.InputPointerSourceDeviceKinds deviceTypes, global::System.IntPtr* result)
        {
            *result = default;

            // Both the FindObject lookup and the managed call sit inside the try, so an exception
            // from either becomes an HRESULT.
            try
            {
                *result = global::ABI.Microsoft.UI.Input.InputPointerSource.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).CreateCoreIndependentInputSource(deviceTypes));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// The native callback pointer is wrapped as a managed DispatcherQueueHandler and passed to
        /// the managed control. The IAsyncAction it returns is turned into a native pointer for the
        /// caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_RunOnGameLoopThreadAsync_25(global::System.IntPtr thisPtr, global::System.IntPtr agileCallback, global::System.IntPtr* result)
        {
            *result = default;

            try
            {
                *result = global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).RunOnGameLoopThreadAsync(global::ABI.Microsoft.UI.Dispatching.DispatcherQueueHandler.FromAbi(agileCallback)));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Returns the managed CustomDevice to native as a pointer through slot 36.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_get_CustomDevice_30(global::System.IntPtr thisPtr, global::System.IntPtr* value)
        {
            *value = default;

            // FromManaged turns the managed CanvasDevice into the native pointer written to the
            // out parameter.
            try
            {
                *value = global::ABI.Microsoft.Graphics.Canvas.CanvasDevice.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>(thisPtr).CustomDevice);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Builds the native-callable vtable: the six IUnknown and IInspectable entries first, then
        /// 34 function pointers in slots 6 to 39. Each entry's slot must match the caller-side
        /// index in ICanvasAnimatedControlMethods, since both sides describe the same interface.
        /// </summary>
        internal static unsafe nint InitVtbl()
        {
            // Sized as the IInspectable part plus 34 pointers, because slots 6 through 39 are 39 -
            // 6 + 1 = 34 entries. Adding an interface method means raising this count as well as
            // filling its slot.
            nint vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICanvasAnimatedControl), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 34);
            *(global::WinRT.IInspectable.Vftbl*)vftbl = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)vftbl)[6] = &Do_Abi_add_CreateResources_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)vftbl)[7] = &Do_Abi_remove_CreateResources_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)vftbl)[8] = &Do_Abi_add_Update_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)vftbl)[9] = &Do_Abi_remove_Update_3;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)vftbl)[10] = &Do_Abi_add_Draw_4;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)vftbl)[11] = &Do_Abi_remove_Draw_5;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)vftbl)[12] = &Do_Abi_add_GameLoopStarting_6;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)vftbl)[13] = &Do_Abi_remove_GameLoopStarting_7;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)vftbl)[14] = &Do_Abi_add_GameLoopStopped_8;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)vftbl)[15] = &Do_Abi_remove_GameLoopStopped_9;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)vftbl)[16] = &Do_Abi_get_ReadyToDraw_10;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)vftbl)[17] = &Do_Abi_put_IsFixedTimeStep_11;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)vftbl)[18] = &Do_Abi_get_IsFixedTimeStep_12;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::ABI.System.TimeSpan, int>*)vftbl)[19] = &Do_Abi_put_TargetElapsedTime_13;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::ABI.System.TimeSpan*, int>*)vftbl)[20] = &Do_Abi_get_TargetElapsedTime_14;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)vftbl)[21] = &Do_Abi_put_Paused_15;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)vftbl)[22] = &Do_Abi_get_Paused_16;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>*)vftbl)[23] = &Do_Abi_put_ClearColor_17;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color*, int>*)vftbl)[24] = &Do_Abi_get_ClearColor_18;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>*)vftbl)[25] = &Do_Abi_get_Size_19;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int>*)vftbl)[26] = &Do_Abi_Invalidate_20;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int>*)vftbl)[27] = &Do_Abi_ResetElapsedTime_21;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Input.InputPointerSourceDeviceKinds, global::System.IntPtr*, int>*)vftbl)[28] = &Do_Abi_CreateCoreIndependentInputSource_22;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int>*)vftbl)[29] = &Do_Abi_RemoveFromVisualTree_23;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)vftbl)[30] = &Do_Abi_get_HasGameLoopThreadAccess_24;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>*)vftbl)[31] = &Do_Abi_RunOnGameLoopThreadAsync_25;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)vftbl)[32] = &Do_Abi_get_UseSharedDevice_26;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)vftbl)[33] = &Do_Abi_put_UseSharedDevice_27;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)vftbl)[34] = &Do_Abi_get_ForceSoftwareRenderer_28;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)vftbl)[35] = &Do_Abi_put_ForceSoftwareRenderer_29;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)vftbl)[36] = &Do_Abi_get_CustomDevice_30;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)vftbl)[37] = &Do_Abi_put_CustomDevice_31;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>*)vftbl)[38] = &Do_Abi_get_DpiScale_32;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>*)vftbl)[39] = &Do_Abi_put_DpiScale_33;
            // This pointer is what AbiToProjectionVftablePtr keeps.
            return vftbl;
        }
    }
}
