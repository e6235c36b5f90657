// The typed-event-handler instantiations that the event sources in WinRT.GenericHelpers.cs initialize (CsWinRT 2.x
// shape): the delegate's native Invoke and its CCW entry point.

namespace WinRT.GenericTypeInstantiations
{
    /// <summary>
    /// Bridges two typed event handler delegate shapes between managed code and WinRT, one per
    /// static class. Each class's Init runs once, from its static field initializer. It hands the
    /// shared TypedEventHandlerMethods type two function pointers: Do_Abi_Invoke lets native code
    /// call a managed handler, and Invoke lets managed code call a native handler. Do_Abi_Invoke
    /// turns raw sender and args pointers into managed objects and returns an HRESULT instead of
    /// throwing. Invoke marshals managed objects into ABI pointers, calls the native Invoke, then
    /// releases the marshalers.
    /// </summary>
    internal static class Windows_Foundation_TypedEventHandler_2_Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl__Microsoft_Graphics_Canvas_UI_CanvasCreateResourcesEventArgs
    {
        /// <summary>
        /// The runtime runs Init once, during type initialization, so both registrations happen
        /// before any member of this class is first used.
        /// </summary>
        private static readonly bool _initialized = Init();
        internal static bool Initialized => _initialized;

        private static unsafe bool Init()
        {
            // The CCW registration receives the address of Do_Abi_Invoke, which
            // UnmanagedCallersOnly makes callable from native code.
            _ = global::ABI.Windows.Foundation.TypedEventHandlerMethods<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::System.IntPtr, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
            _ = global::ABI.Windows.Foundation.TypedEventHandlerMethods<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::System.IntPtr, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs, global::System.IntPtr>.InitRcwHelper(&Invoke);
            return true;
        }

        /// <summary>
        /// Native code calls this with stdcall, so no exception may escape; every failure must come
        /// back as an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr args)
        {
            try
            {
                // The sender and args pointers are wrapped as managed objects before the
                // registered managed handler runs.
                global::ABI.Windows.Foundation.TypedEventHandlerMethods<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::System.IntPtr, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs, global::System.IntPtr>.Abi_Invoke(thisPtr, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.FromAbi(sender), global::ABI.Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded first so the native caller can fetch details that go
                // with the HRESULT returned next.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the success HRESULT.
            return 0;
        }

        private static unsafe void Invoke(global::WinRT.IObjectReference objRef, global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl sender, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs args)
        {
            // ThisPtr points to the native delegate; its first field is the vtable.
            var ThisPtr = objRef.ThisPtr;
            global::WinRT.ObjectReferenceValue __sender = default;
            global::WinRT.ObjectReferenceValue __args = default;
            try
            {
                __sender = global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl.CreateMarshaler2(sender);
                __args = global::ABI.Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs.CreateMarshaler2(args);
                // Slot 3 follows the three IUnknown methods in the vtable and is the delegate's
                // Invoke. A failing HRESULT is thrown as a managed exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[3](ThisPtr, __sender.GetAbi(), __args.GetAbi()));
                // Keeps objRef reachable until the native call returns, so the pointer read into
                // ThisPtr stays valid during the call.
                global::System.GC.KeepAlive(objRef);
            }
            finally
            {
                // Runs even if marshaling or the call throws, so any references taken for sender
                // and args are released.
                __sender.Dispose();
                __args.Dispose();
            }
        }

        /// <summary>
        /// Reading Initialized forces the static initializer to run, which registers both entry
        /// points.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;
    }

    /// <summary>
    /// Same pattern for handlers whose sender is the ICanvasAnimatedControl interface and whose
    /// args is plain object. Here sender is marshaled as an interface and args as an inspectable
    /// object, not through projected class helpers.
    /// </summary>
    internal static class Windows_Foundation_TypedEventHandler_2_Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl__object
    {
        private static readonly bool _initialized = Init();
        internal static bool Initialized => _initialized;

        private static unsafe bool Init()
        {
            _ = global::ABI.Windows.Foundation.TypedEventHandlerMethods<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::System.IntPtr, object, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
            _ = global::ABI.Windows.Foundation.TypedEventHandlerMethods<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::System.IntPtr, object, global::System.IntPtr>.InitRcwHelper(&Invoke);
            return true;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr args)
        {
            try
            {
                // args arrives as an inspectable pointer and becomes whatever managed object
                // MarshalInspectable produces for it.
                global::ABI.Windows.Foundation.TypedEventHandlerMethods<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, global::System.IntPtr, object, global::System.IntPtr>.Abi_Invoke(thisPtr, global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>.FromAbi(sender), global::WinRT.MarshalInspectable<object>.FromAbi(args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static unsafe void Invoke(global::WinRT.IObjectReference objRef, global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl sender, object args)
        {
            var ThisPtr = objRef.ThisPtr;
            global::WinRT.ObjectReferenceValue __sender = default;
            global::WinRT.ObjectReferenceValue __args = default;
            try
            {
                // Marshaling against the ICanvasAnimatedControl IID gives native code a pointer
                // for that specific interface.
                __sender = global::WinRT.MarshalInterface<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl>.CreateMarshaler2(sender, global::ABI.Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControlMethods.IID);
                __args = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(args);
                // Same slot 3 Invoke call as the other class; only the marshaled argument pointers
                // differ.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[3](ThisPtr, __sender.GetAbi(), __args.GetAbi()));
                global::System.GC.KeepAlive(objRef);
            }
            finally
            {
                __sender.Dispose();
                __args.Dispose();
            }
        }

        /// <summary>
        /// Touching this forces the one-time registration in Init.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;
    }
}
