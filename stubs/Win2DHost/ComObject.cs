// Stand-in plumbing for native Win2D objects: one block of native memory per interface (vtable pointer + a GCHandle
// to the managed state), IUnknown and IInspectable answered here, reference counted, freed at the last Release.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Win2DHost
{
    abstract unsafe class ComObject
    {
        const int E_NOINTERFACE = unchecked((int)0x80004002), E_NOTIMPL = unchecked((int)0x80004001), RO_E_CLOSED = unchecked((int)0x80000013);

        readonly string runtimeClassName;
        readonly (Guid iid, IntPtr vtable)[] interfaces;
        IntPtr[] blocks;
        GCHandle handle;
        int references;

        protected ComObject(string runtimeClassName, params (Guid iid, IntPtr vtable)[] interfaces)
        {
            this.runtimeClassName = runtimeClassName;
            this.interfaces = interfaces.Append((IID.IClosable, ClosableVtbl)).ToArray();
        }

        /// <summary>Set by IClosable.Close; every later call on the object answers RO_E_CLOSED.</summary>
        public bool Closed { get; private set; }

        protected virtual void OnClose() { }

        /// <summary>The object's interface pointer for <paramref name="iid"/>, with a reference for the caller.</summary>
        public IntPtr GetInterface(Guid iid)
        {
            lock (this)
            {
                int index = iid == IID.IUnknown || iid == IID.IInspectable || iid == IID.IAgileObject ? 0 : Array.FindIndex(interfaces, i => i.iid == iid);
                if (index < 0)
                    return IntPtr.Zero;
                if (references++ == 0)
                {
                    handle = GCHandle.Alloc(this);
                    blocks = interfaces.Select(i =>
                    {
                        var block = (IntPtr*)NativeMemory.Alloc((nuint)(2 * sizeof(IntPtr)));
                        block[0] = i.vtable;
                        block[1] = GCHandle.ToIntPtr(handle);
                        return (IntPtr)block;
                    }).ToArray();
                }
                return blocks[index];
            }
        }

        uint ReleaseReference()
        {
            lock (this)
            {
                if (--references == 0)
                {
                    foreach (var block in blocks)
                        NativeMemory.Free((void*)block);
                    blocks = null;
                    handle.Free();
                }
                return (uint)references;
            }
        }

        /// <summary>The stand-in object behind a pointer that one of its vtables serves; null for any other object.</summary>
        public static ComObject FromAbi(IntPtr pointer) =>
            pointer != IntPtr.Zero && (*(IntPtr**)pointer)[0] == QueryInterfacePointer ? (ComObject)GCHandle.FromIntPtr(((IntPtr*)pointer)[1]).Target : null;

        public static T FromAbi<T>(IntPtr pointer) where T : ComObject => FromAbi(pointer) as T;

        /// <summary>Runs a vtable method's body on the object behind <paramref name="pointer"/> and answers its HRESULT.</summary>
        internal static int Invoke<T>(IntPtr pointer, Action<T> body) where T : ComObject
        {
            try
            {
                var self = (T)FromAbi(pointer);
                if (self.Closed)
                    return RO_E_CLOSED;
                body(self);
                return 0;
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }

        /// <summary>A vtable: IUnknown and IInspectable, then the given [UnmanagedCallersOnly] methods of <typeparamref name="T"/>
        /// (null: a method of the real interface that nothing here calls, answering E_NOTIMPL).</summary>
        internal static IntPtr Vtbl<T>(params string[] methods) => Vtbl(typeof(T), methods);

        internal static IntPtr Vtbl(Type type, params string[] methods)
        {
            var common = new[] { nameof(QueryInterface), nameof(AddRefAbi), nameof(ReleaseAbi), nameof(GetIids), nameof(GetRuntimeClassName), nameof(GetTrustLevel) };
            var entries = common.Select(m => typeof(ComObject).GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))
                .Concat(methods.Select(m => m == null ? typeof(ComObject).GetMethod(nameof(NotImplemented), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    : type.GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                    ?? throw new MissingMethodException(type.Name, m)))
                .ToArray();
            var vtable = (IntPtr*)NativeMemory.Alloc((nuint)(entries.Length * sizeof(IntPtr)));
            for (int i = 0; i < entries.Length; i++)
                vtable[i] = entries[i].MethodHandle.GetFunctionPointer();
            return (IntPtr)vtable;
        }

        static readonly IntPtr ClosableVtbl = Vtbl<ComObject>(nameof(Close));
        static readonly IntPtr QueryInterfacePointer = ((IntPtr*)ClosableVtbl)[0];

        [UnmanagedCallersOnly]
        static int NotImplemented(IntPtr pointer) => E_NOTIMPL;

        [UnmanagedCallersOnly]
        static int QueryInterface(IntPtr pointer, Guid* iid, IntPtr* result)
        {
            *result = FromAbi(pointer).GetInterface(*iid);
            return *result == IntPtr.Zero ? E_NOINTERFACE : 0;
        }

        [UnmanagedCallersOnly]
        static uint AddRefAbi(IntPtr pointer)
        {
            var self = FromAbi(pointer);
            lock (self)
                return (uint)++self.references;
        }

        [UnmanagedCallersOnly]
        static uint ReleaseAbi(IntPtr pointer) => FromAbi(pointer).ReleaseReference();

        /// <summary>
        /// Reports no interfaces at all, unlike Win2D's objects, whose GetIids lists the interfaces
        /// they implement.
        /// </summary>
        [UnmanagedCallersOnly]
        static int GetIids(IntPtr pointer, int* count, Guid** iids)
        {
            *count = 0;
            *iids = null;
            return 0;
        }

        [UnmanagedCallersOnly]
        static int GetRuntimeClassName(IntPtr pointer, IntPtr* name)
        {
            *name = WinRT.MarshalString.FromManaged(FromAbi(pointer).runtimeClassName);
            return 0;
        }

        [UnmanagedCallersOnly]
        static int GetTrustLevel(IntPtr pointer, int* trustLevel)
        {
            *trustLevel = 0;
            return 0;
        }

        [UnmanagedCallersOnly]
        static int Close(IntPtr pointer) => FromAbi(pointer).Closed ? 0 : Invoke<ComObject>(pointer, self => self.Close());

        /// <summary>IClosable.Close: the object answers RO_E_CLOSED from then on (a second Close does nothing).</summary>
        internal void Close()
        {
            Closed = true;
            OnClose();
        }

        /// <summary>Describes the object behind a pointer in a drawing log: a stand-in object by its ToString().</summary>
        public static string Describe(IntPtr pointer) => pointer == IntPtr.Zero ? "null" : FromAbi(pointer)?.ToString() ?? "(managed object)";

        /// <summary>IUnknown::QueryInterface of any COM pointer; the result carries a reference (InvalidCastException if not served).</summary>
        public static IntPtr QueryInterface(IntPtr pointer, Guid iid)
        {
            IntPtr result;
            Marshal.ThrowExceptionForHR(((delegate* unmanaged<IntPtr, Guid*, IntPtr*, int>)(*(IntPtr**)pointer)[0])(pointer, &iid, &result));
            return result;
        }

        /// <summary>Calls a getter (vtable slot) of interface <paramref name="iid"/> on any object and returns its value.</summary>
        public static T Get<T>(IntPtr pointer, Guid iid, int slot) where T : unmanaged
        {
            IntPtr self = QueryInterface(pointer, iid);
            try
            {
                T value;
                Marshal.ThrowExceptionForHR(((delegate* unmanaged<IntPtr, T*, int>)(*(IntPtr**)self)[slot])(self, &value));
                return value;
            }
            finally
            {
                Release(self);
            }
        }

        /// <summary>The stand-in device of any resource creator (ICanvasResourceCreator::get_Device).</summary>
        public static CanvasDevice DeviceOf(IntPtr resourceCreator)
        {
            IntPtr device = Get<IntPtr>(resourceCreator, IID.ICanvasResourceCreator, 6);
            Release(device);
            return FromAbi<CanvasDevice>(device);
        }

        /// <summary>IUnknown::AddRef and Release of any COM pointer.</summary>
        public static uint AddRef(IntPtr pointer) => ((delegate* unmanaged<IntPtr, uint>)(*(IntPtr**)pointer)[1])(pointer);

        public static uint Release(IntPtr pointer) => ((delegate* unmanaged<IntPtr, uint>)(*(IntPtr**)pointer)[2])(pointer);
    }

    /// <summary>A native event: the handlers that native code was given (each a delegate pointer), and their tokens.</summary>
    sealed unsafe class NativeEvent
    {
        static long lastToken;
        readonly Dictionary<long, IntPtr> handlers = new();

        public void Add(IntPtr handler, WinRT.EventRegistrationToken* token)
        {
            ComObject.AddRef(handler);
            lock (handlers)
                handlers.Add(token->Value = Interlocked.Increment(ref lastToken), handler);
        }

        public void Remove(WinRT.EventRegistrationToken token)
        {
            IntPtr handler;
            lock (handlers)
                if (!handlers.Remove(token.Value, out handler))
                    return;
            ComObject.Release(handler);
        }

        /// <summary>Invokes each handler (delegate method Invoke, slot 3) with the sender's and the arguments' pointers.</summary>
        public void Raise(IntPtr sender, IntPtr args)
        {
            IntPtr[] current;
            lock (handlers)
                current = handlers.Values.ToArray();
            foreach (var handler in current)
                Marshal.ThrowExceptionForHR(((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>)(*(IntPtr**)handler)[3])(handler, sender, args));
        }
    }
}
