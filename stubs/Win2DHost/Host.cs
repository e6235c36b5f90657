// Stand-in for the hosts these machines lack: it routes WinRT.Runtime's Windows Runtime imports to the C library
// built beside it (native/winrthost.c) and serves the activation factories of the runtime classes by name.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Win2DHost
{
    public static class Host
    {
        static readonly bool started = Install();
        static readonly ConcurrentDictionary<string, ActivationFactory> factories = new();
        static readonly System.Collections.Generic.Dictionary<string, Type> classes = typeof(Host).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<RuntimeClassAttribute>() != null)
            .ToDictionary(t => t.GetCustomAttribute<RuntimeClassAttribute>().Name);

        /// <summary>Does the host's part: call it once before the projection is used (more calls do nothing).</summary>
        public static void Start() => _ = started;

        static bool Install()
        {
            string library = Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "libwinrthost.so");
            NativeLibrary.SetDllImportResolver(typeof(WinRT.IObjectReference).Assembly, (name, assembly, searchPath) =>
                name.StartsWith("api-ms-win-core-", StringComparison.Ordinal) || name == "oleaut32.dll" ? NativeLibrary.Load(library) : IntPtr.Zero);
            WinRT.ActivationFactory.ActivationHandler = Activate;
            return true;
        }

        /// <summary>The activation factory of a runtime class, as its interface <paramref name="iid"/>; zero when not served.</summary>
        static IntPtr Activate(string runtimeClassName, Guid iid) =>
            classes.TryGetValue(runtimeClassName, out var type)
                ? factories.GetOrAdd(runtimeClassName, _ => (ActivationFactory)Activator.CreateInstance(type, nonPublic: true)).GetInterface(iid)
                : IntPtr.Zero;
    }

    /// <summary>Names the runtime class whose activation factory the class is.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    sealed class RuntimeClassAttribute(string name) : Attribute
    {
        public string Name => name;
    }

    /// <summary>An activation factory: IActivationFactory (ActivateInstance) plus the class's statics or factory interfaces.</summary>
    abstract unsafe class ActivationFactory(params (Guid iid, IntPtr vtable)[] interfaces)
        : ComObject("Windows.Foundation.IActivationFactory", [(IID.IActivationFactory, ActivationFactoryVtbl), .. interfaces])
    {
        static readonly IntPtr ActivationFactoryVtbl = Vtbl<ActivationFactory>(nameof(ActivateInstance));

        /// <summary>A new instance for the default constructor; classes without one answer E_NOTIMPL.</summary>
        protected virtual ComObject ActivateInstance() => throw new NotImplementedException();

        [UnmanagedCallersOnly]
        static int ActivateInstance(IntPtr pointer, IntPtr* instance) =>
            Invoke<ActivationFactory>(pointer, self => *instance = self.ActivateInstance().GetInterface(IID.IInspectable));
    }
}
