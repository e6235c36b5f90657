/*
 * Adapts two native events whose handlers are TypedEventHandler delegates, one with
 * CanvasAnimatedControl and CanvasCreateResourcesEventArgs and one with ICanvasAnimatedControl and
 * object, to managed handlers. The base event source gets the native object, unmanaged function
 * pointers for adding and removing a handler, and an index. Each subclass supplies how a managed
 * handler is marshaled and a state object. The delegate that state hands to the native side calls
 * whatever target delegate is current at the moment the event is raised.
 */
#pragma warning disable 618
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Numerics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

#pragma warning disable 8305, 8500, 8512

namespace WinRT
{
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl__global__Microsoft_Graphics_Canvas_UI_CanvasCreateResourcesEventArgs_ : global::ABI.WinRT.Interop.EventSource<             global::Windows.Foundation.TypedEventHandler<             global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl,             global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>
    {

        /// <summary>
        /// Initialized in the type's static initialization; it makes sure the matching generic
        /// delegate instantiation is set up before any event source of this type exists.
        /// </summary>
        private static readonly bool initialized = global::WinRT.GenericTypeInstantiations.Windows_Foundation_TypedEventHandler_2_Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl__Microsoft_Graphics_Canvas_UI_CanvasCreateResourcesEventArgs.EnsureInitialized();

        internal unsafe _EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_CanvasAnimatedControl__global__Microsoft_Graphics_Canvas_UI_CanvasCreateResourcesEventArgs_(             IObjectReference obj,             delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int> addHandler,             delegate* unmanaged[Stdcall]<nint, EventRegistrationToken, int> removeHandler, int index) :             base(obj, addHandler, removeHandler, index)
        {
            // Reading the static field forces static initialization to have run by the time the
            // constructor runs, so EnsureInitialized cannot be skipped.
            _ = initialized;
        }


        /// <summary>
        /// Turns a managed handler into a native delegate reference through the ABI marshaler for
        /// this exact pair of type arguments.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(
            global::Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl,
            global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs
            > handler) => global::ABI.Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl,
            global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>.CreateMarshaler2(
            handler);

        /// <summary>
        /// The state is built from the native object pointer and the event index, so each native
        /// object and event pair gets its own state.
        /// </summary>
        protected override global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl,
            global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>> CreateEventSourceState() => new EventState(
            this.ObjectReference.ThisPtr, this.Index);

        private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl,
            global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>>
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs> GetEventInvoke()
            {
                // This one delegate is what the native side calls; it looks up TargetDelegate on
                // every raise, so handlers added or removed later take effect without marshaling a
                // new delegate.
                return new global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs>(
                    (global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl sender, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs args) =>
                    {
                        // Copies the target to a local first, so a handler removed between the
                        // null check and the call cannot cause a null dereference.
                        global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl, global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs> __typedHandler = TargetDelegate;
                        if (__typedHandler is null)
                        {
                            // With no managed handler left, a raise is simply ignored.
                            return;
                        }
                        // The casts match the parameter types already, so arguments pass through
                        // unchanged.
                        __typedHandler((global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl)sender, (global::Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs)args);
                    });
            }
        }
    }
}


namespace WinRT
{
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl__object_ : global::ABI.WinRT.Interop.EventSource<             global::Windows.Foundation.TypedEventHandler<             global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl,             object>>
    {

        /// <summary>
        /// Forces setup of the generic delegate instantiation for the ICanvasAnimatedControl and
        /// object pair before this event source is used.
        /// </summary>
        private static readonly bool initialized = global::WinRT.GenericTypeInstantiations.Windows_Foundation_TypedEventHandler_2_Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl__object.EnsureInitialized();

        internal unsafe _EventSource_global__Windows_Foundation_TypedEventHandler_global__Microsoft_Graphics_Canvas_UI_Xaml_ICanvasAnimatedControl__object_(             IObjectReference obj,             delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int> addHandler,             delegate* unmanaged[Stdcall]<nint, EventRegistrationToken, int> removeHandler, int index) :             base(obj, addHandler, removeHandler, index)
        {
            // Touching the static field guarantees its initializer has run before construction
            // finishes.
            _ = initialized;
        }


        /// <summary>
        /// Marshals the managed handler with the ABI helper for the ICanvasAnimatedControl and
        /// object arguments.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(
            global::Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl,
            object
            > handler) => global::ABI.Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl,
            object>.CreateMarshaler2(
            handler);

        protected override global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl,
            object>> CreateEventSourceState() => new EventState(
            this.ObjectReference.ThisPtr, this.Index);

        private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<
            global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl,
            object>>
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Resolves TargetDelegate on each raise; no handler means the raise is dropped, and
            /// the local copy guards against a concurrent removal.
            /// </summary>
            protected override global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object> GetEventInvoke()
            {
                return new global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object>(
                    (global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl sender, object args) =>
                    {
                        global::Windows.Foundation.TypedEventHandler<global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl, object> __typedHandler = TargetDelegate;
                        if (__typedHandler is null)
                        {
                            return;
                        }
                        __typedHandler((global::Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl)sender, (object)args);
                    });
            }
        }
    }
}

#pragma warning restore 8500, 8512
#pragma warning restore 618
