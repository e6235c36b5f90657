/*
 * Connects a native object's TypedEventHandler<TSender, TResult> event to managed handlers. The
 * constructor passes the object and its native add and remove functions to the base class.
 * CreateMarshaler turns a handler into its native form. The state object keeps the invoker
 * delegate that native code calls, and that invoker forwards each raise to TargetDelegate.
 */
#pragma warning disable 618
using System;
using WinRT;

namespace WinRT
{
    // The event source of a TypedEventHandler<TSender, TResult> event, in the shape of the generated ones in WinRT.GenericHelpers.cs.
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler<TSender, TResult> : global::ABI.WinRT.Interop.EventSource<global::Windows.Foundation.TypedEventHandler<TSender, TResult>>
    {
        internal unsafe _EventSource_global__Windows_Foundation_TypedEventHandler(IObjectReference obj, delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int> addHandler, delegate* unmanaged[Stdcall]<nint, EventRegistrationToken, int> removeHandler, int index) : base(obj, addHandler, removeHandler, index)
        {
        }

        protected override ObjectReferenceValue CreateMarshaler(global::Windows.Foundation.TypedEventHandler<TSender, TResult> handler) =>
            global::ABI.Windows.Foundation.TypedEventHandler<TSender, TResult>.CreateMarshaler2(handler);

        protected override global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<TSender, TResult>> CreateEventSourceState() => new EventState(this.ObjectReference.ThisPtr, this.Index);

        private sealed class EventState : global::ABI.WinRT.Interop.EventSourceState<global::Windows.Foundation.TypedEventHandler<TSender, TResult>>
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::Windows.Foundation.TypedEventHandler<TSender, TResult> GetEventInvoke()
            {
                // The lambda reads TargetDelegate on every raise rather than capturing it once, so
                // it reaches whatever handlers are current at that moment. The ?. makes a raise
                // with no handler attached do nothing instead of throwing.
                return new global::Windows.Foundation.TypedEventHandler<TSender, TResult>((TSender sender, TResult args) => TargetDelegate?.Invoke(sender, args));
            }
        }
    }
}
