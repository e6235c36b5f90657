// Stand-in for Win2D's XAML controls, CanvasControl and CanvasAnimatedControl, with their event args, and for the part of
// the XAML host that loads a control into a window (XamlHost.Load). A control's surface is a drawing target: each Draw
// gets a drawing session on it that starts cleared to ClearColor and is closed when the event returns.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Graphics.Canvas.UI;
using Windows.Foundation;
using Windows.UI;

namespace Win2DHost
{
    /// <summary>The XAML host's part that Win2D's controls rely on: loading a control into a window.</summary>
    public static class XamlHost
    {
        /// <summary>Loads a CanvasControl or a CanvasAnimatedControl into a window, at a size in DIPs: the control raises
        /// CreateResources, then a CanvasControl raises Draw once and a CanvasAnimatedControl starts its game loop.</summary>
        public static void Load(Microsoft.UI.Xaml.Controls.UserControl control, float width, float height) =>
            ((XamlControl)ComObject.FromAbi(((WinRT.IWinRTObject)control).NativeObject.ThisPtr)).Load(new Size(width, height));
    }

    static partial class IID
    {
        public static readonly Guid ICanvasControl = new("9E42115B-C97E-4153-BD2F-79ECA720374C");
        public static readonly Guid ICanvasAnimatedControl = typeof(Microsoft.Graphics.Canvas.UI.Xaml.ICanvasAnimatedControl).GUID;
        public static readonly Guid ICanvasCreateResourcesEventArgs = new("6EA190DD-EFF6-4C82-97CA-00C2914C491A");
        public static readonly Guid ICanvasDrawEventArgs = new("CCBFA032-D197-4BA9-8954-311501887041");
        public static readonly Guid ICanvasAnimatedDrawEventArgs = new("637426CC-4C16-41F0-B5D4-DE28CF40CFED");
        public static readonly Guid ICanvasAnimatedUpdateEventArgs = new("FA9952FF-767B-4BF9-B397-FCA197F74868");
        public static readonly Guid IInputPointerSource = new("6A6C2764-C3F4-5BE5-8447-C9A98766C240");
    }

    /// <summary>What both controls have: a surface to draw on, a size once loaded, the CreateResources and Draw events.</summary>
    abstract unsafe class XamlControl(string runtimeClassName, Guid iid, IntPtr vtable)
        : ComObject(runtimeClassName, [(iid, vtable), .. ResourceCreator.Interfaces]), IDrawingTarget
    {
        protected readonly NativeEvent createResources = new(), draw = new();

        public Size Size { get; private set; }
        public bool ReadyToDraw { get; private set; }
        public virtual CanvasDevice Device => CanvasDevice.Shared;
        /// <summary>
        /// This is fixed at 96 here; Win2D's CanvasControl reports the DPI of the display it is
        /// shown on.
        /// </summary>
        public virtual float Dpi => 96;
        public virtual Color ClearColor => default;
        public DrawLog Log { get; } = new();

        public void Clear(Color color) { }

        internal virtual void Load(Size size)
        {
            Size = size;
            // CreateResources is raised only this once; Win2D's controls raise it again after a
            // device loss.
            Raise(createResources, ControlEventArgs.CreateResources());
            ReadyToDraw = true;
        }

        /// <summary>Raises a native event with the control as the sender.</summary>
        protected void Raise(NativeEvent handlers, ControlEventArgs args)
        {
            IntPtr sender = GetInterface(iid), abi = args?.Abi ?? IntPtr.Zero;
            try
            {
                handlers.Raise(sender, abi);
            }
            finally
            {
                Release(sender);
                if (abi != IntPtr.Zero)
                    Release(abi);
            }
        }

        /// <summary>Raises Draw with a drawing session on the surface, cleared to ClearColor first and closed afterwards.</summary>
        protected void Draw(Func<CanvasDrawingSession, ControlEventArgs> args)
        {
            var session = new CanvasDrawingSession(this);
            session.Log("Clear", ClearColor);
            Raise(draw, args(session));
            session.Close();
        }
    }

    /// <summary>Win2D's CanvasControl: loaded, it raises CreateResources, then Draw.</summary>
    sealed unsafe class CanvasControl() : XamlControl("Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl", IID.ICanvasControl, ControlVtbl)
    {
        static readonly IntPtr ControlVtbl = Vtbl<CanvasControl>(nameof(AddCreateResources), nameof(RemoveCreateResources), nameof(AddDraw), nameof(RemoveDraw));

        internal override void Load(Size size)
        {
            base.Load(size);
            // Draw is raised only this once here, and this stub gives CanvasControl no Invalidate
            // slot; Win2D's CanvasControl draws again after Invalidate or a resize.
            Draw(ControlEventArgs.Draw);
        }

        [UnmanagedCallersOnly]
        static int AddCreateResources(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasControl>(pointer, self => self.createResources.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveCreateResources(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasControl>(pointer, self => self.createResources.Remove(token));

        [UnmanagedCallersOnly]
        static int AddDraw(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasControl>(pointer, self => self.draw.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveDraw(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasControl>(pointer, self => self.draw.Remove(token));
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl")]
    sealed class CanvasControlFactory() : ActivationFactory()
    {
        protected override ComObject ActivateInstance() => new CanvasControl();
    }

    /// <summary>Win2D's CanvasAnimatedControl: loaded, it raises CreateResources, then runs a game loop on a thread of its
    /// own: GameLoopStarting, then Update and Draw every TargetElapsedTime while not Paused (with a fixed time step, as many
    /// Updates of TargetElapsedTime as the time passed holds; otherwise one Update of the time passed), a Draw for each
    /// Invalidate, the callbacks given to RunOnGameLoopThreadAsync; RemoveFromVisualTree stops it with GameLoopStopped.</summary>
    sealed unsafe class CanvasAnimatedControl() : XamlControl("Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl", IID.ICanvasAnimatedControl, ControlVtbl)
    {
        static readonly IntPtr ControlVtbl = Vtbl<CanvasAnimatedControl>(nameof(AddCreateResources), nameof(RemoveCreateResources),
            nameof(AddUpdate), nameof(RemoveUpdate), nameof(AddDraw), nameof(RemoveDraw), nameof(AddGameLoopStarting), nameof(RemoveGameLoopStarting),
            nameof(AddGameLoopStopped), nameof(RemoveGameLoopStopped), nameof(GetReadyToDraw), nameof(PutIsFixedTimeStep), nameof(GetIsFixedTimeStep),
            nameof(PutTargetElapsedTime), nameof(GetTargetElapsedTime), nameof(PutPaused), nameof(GetPaused), nameof(PutClearColor), nameof(GetClearColor),
            nameof(GetSize), nameof(Invalidate), nameof(ResetElapsedTime), nameof(CreateCoreIndependentInputSource), nameof(RemoveFromVisualTree),
            nameof(GetHasGameLoopThreadAccess), nameof(RunOnGameLoopThreadAsync), nameof(GetUseSharedDevice), nameof(PutUseSharedDevice),
            nameof(GetForceSoftwareRenderer), nameof(PutForceSoftwareRenderer), nameof(GetCustomDevice), nameof(PutCustomDevice), nameof(GetDpiScale), nameof(PutDpiScale));

        readonly NativeEvent update = new(), gameLoopStarting = new(), gameLoopStopped = new();
        readonly object gate = new();
        readonly Queue<(IntPtr callback, TaskCompletionSource done)> work = new();
        Thread loop;
        bool running, invalidated, reset, paused, isFixedTimeStep = true, useSharedDevice = true, forceSoftwareRenderer;
        TimeSpan targetElapsedTime = TimeSpan.FromTicks(166666);
        Color clearColor;
        CanvasDevice customDevice, ownDevice;
        float dpiScale = 1;

        public override CanvasDevice Device => customDevice ?? (useSharedDevice ? CanvasDevice.Shared : ownDevice ??= new CanvasDevice());
        /// <summary>
        /// This is always 96 times the scale here; Win2D's animated control scales the DPI of the
        /// display it is shown on.
        /// </summary>
        public override float Dpi => 96 * dpiScale;
        public override Color ClearColor => clearColor;

        /// <summary>Changes the game loop's state and wakes it.</summary>
        void Change(Action change)
        {
            lock (gate)
            {
                change();
                Monitor.PulseAll(gate);
            }
        }

        internal override void Load(Size size)
        {
            base.Load(size);
            running = true;
            loop = new Thread(GameLoop) { IsBackground = true, Name = "CanvasAnimatedControl game loop" };
            loop.Start();
        }

        void GameLoop()
        {
            try
            {
                Raise(gameLoopStarting, null);
                var clock = Stopwatch.StartNew();
                long last = 0;
                var timing = new CanvasTimingInformation();
                while (true)
                {
                    (IntPtr callback, TaskCompletionSource done)[] jobs;
                    bool drawAnyway, isPaused, isFixed;
                    long step;
                    lock (gate)
                    {
                        if (!running)
                            break;
                        jobs = work.ToArray();
                        work.Clear();
                        (drawAnyway, invalidated) = (invalidated, false);
                        if (reset)
                            (last, reset) = (clock.Elapsed.Ticks, false);
                        (isPaused, isFixed, step) = (paused, isFixedTimeStep, targetElapsedTime.Ticks);
                    }
                    foreach (var job in jobs)
                        Run(job.callback, job.done);

                    // The updates due: none while paused (paused time does not count), else those of the time passed.
                    long now = clock.Elapsed.Ticks, updates = 0, elapsed = step;
                    if (isPaused)
                        last = now;
                    else if (isFixed)
                        last += (updates = (now - last) / step) * step;
                    else if (now - last >= step)
                        (updates, elapsed, last) = (1, now - last, now);
                    for (long i = 0; i < updates; i++)
                    {
                        timing = new CanvasTimingInformation
                        {
                            UpdateCount = timing.UpdateCount + 1,
                            TotalTime = timing.TotalTime + TimeSpan.FromTicks(elapsed),
                            ElapsedTime = TimeSpan.FromTicks(elapsed),
                            IsRunningSlowly = updates > 1,
                        };
                        Raise(update, ControlEventArgs.Update(timing));
                    }
                    if (updates > 0 || drawAnyway)
                        Draw(session => ControlEventArgs.AnimatedDraw(session, timing));

                    lock (gate)
                    {
                        long wait = (last + targetElapsedTime.Ticks - clock.Elapsed.Ticks + 9999) / 10000;
                        if (running && work.Count == 0 && !invalidated && !reset && (paused || wait > 0))
                        {
                            bool waitedPaused = paused;
                            Monitor.Wait(gate, paused ? Timeout.Infinite : (int)wait);
                            if (waitedPaused)
                                last = clock.Elapsed.Ticks;
                        }
                    }
                }
                Raise(gameLoopStopped, null);
            }
            catch (Exception e)
            {
                lock (gate)
                    running = false;
                Console.Error.WriteLine($"CanvasAnimatedControl: the game loop stops on an exception from a handler: {e}");
            }
        }

        /// <summary>Runs a RunOnGameLoopThreadAsync callback (a DispatcherQueueHandler: Invoke is slot 3) and completes its action.</summary>
        static void Run(IntPtr callback, TaskCompletionSource done)
        {
            int hr = ((delegate* unmanaged<IntPtr, int>)(*(IntPtr**)callback)[3])(callback);
            Release(callback);
            if (hr < 0)
                done.SetException(Marshal.GetExceptionForHR(hr));
            else
                done.SetResult();
        }

        void RemoveFromVisualTree()
        {
            Change(() => running = false);
            if (loop != null && Thread.CurrentThread != loop)
                loop.Join();
        }

        [UnmanagedCallersOnly]
        static int AddCreateResources(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasAnimatedControl>(pointer, self => self.createResources.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveCreateResources(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasAnimatedControl>(pointer, self => self.createResources.Remove(token));

        [UnmanagedCallersOnly]
        static int AddUpdate(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasAnimatedControl>(pointer, self => self.update.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveUpdate(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasAnimatedControl>(pointer, self => self.update.Remove(token));

        [UnmanagedCallersOnly]
        static int AddDraw(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasAnimatedControl>(pointer, self => self.draw.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveDraw(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasAnimatedControl>(pointer, self => self.draw.Remove(token));

        [UnmanagedCallersOnly]
        static int AddGameLoopStarting(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasAnimatedControl>(pointer, self => self.gameLoopStarting.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveGameLoopStarting(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasAnimatedControl>(pointer, self => self.gameLoopStarting.Remove(token));

        [UnmanagedCallersOnly]
        static int AddGameLoopStopped(IntPtr pointer, IntPtr handler, WinRT.EventRegistrationToken* token) => Invoke<CanvasAnimatedControl>(pointer, self => self.gameLoopStopped.Add(handler, token));

        [UnmanagedCallersOnly]
        static int RemoveGameLoopStopped(IntPtr pointer, WinRT.EventRegistrationToken token) => Invoke<CanvasAnimatedControl>(pointer, self => self.gameLoopStopped.Remove(token));

        [UnmanagedCallersOnly]
        static int GetReadyToDraw(IntPtr pointer, byte* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = (byte)(self.ReadyToDraw ? 1 : 0));

        [UnmanagedCallersOnly]
        static int PutIsFixedTimeStep(IntPtr pointer, byte value) => Invoke<CanvasAnimatedControl>(pointer, self => self.Change(() => self.isFixedTimeStep = value != 0));

        [UnmanagedCallersOnly]
        static int GetIsFixedTimeStep(IntPtr pointer, byte* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = (byte)(self.isFixedTimeStep ? 1 : 0));

        [UnmanagedCallersOnly]
        static int PutTargetElapsedTime(IntPtr pointer, ABI.System.TimeSpan value) =>
            Invoke<CanvasAnimatedControl>(pointer, self => self.Change(() => self.targetElapsedTime = ABI.System.TimeSpan.FromAbi(value) > TimeSpan.Zero ? ABI.System.TimeSpan.FromAbi(value) : throw new ArgumentException()));

        [UnmanagedCallersOnly]
        static int GetTargetElapsedTime(IntPtr pointer, ABI.System.TimeSpan* value) =>
            Invoke<CanvasAnimatedControl>(pointer, self => *value = ABI.System.TimeSpan.FromManaged(self.targetElapsedTime));

        [UnmanagedCallersOnly]
        static int PutPaused(IntPtr pointer, byte value) => Invoke<CanvasAnimatedControl>(pointer, self => self.Change(() => self.paused = value != 0));

        [UnmanagedCallersOnly]
        static int GetPaused(IntPtr pointer, byte* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = (byte)(self.paused ? 1 : 0));

        [UnmanagedCallersOnly]
        static int PutClearColor(IntPtr pointer, Color value) => Invoke<CanvasAnimatedControl>(pointer, self => self.clearColor = value);

        [UnmanagedCallersOnly]
        static int GetClearColor(IntPtr pointer, Color* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = self.clearColor);

        [UnmanagedCallersOnly]
        static int GetSize(IntPtr pointer, Size* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = self.Size);

        [UnmanagedCallersOnly]
        static int Invalidate(IntPtr pointer) => Invoke<CanvasAnimatedControl>(pointer, self => self.Change(() => self.invalidated = true));

        [UnmanagedCallersOnly]
        static int ResetElapsedTime(IntPtr pointer) => Invoke<CanvasAnimatedControl>(pointer, self => self.Change(() => self.reset = true));

        [UnmanagedCallersOnly]
        static int CreateCoreIndependentInputSource(IntPtr pointer, Microsoft.UI.Input.InputPointerSourceDeviceKinds deviceTypes, IntPtr* source) =>
            Invoke<CanvasAnimatedControl>(pointer, self => *source = new InputPointerSource().GetInterface(IID.IInputPointerSource));

        [UnmanagedCallersOnly]
        static int RemoveFromVisualTree(IntPtr pointer) => Invoke<CanvasAnimatedControl>(pointer, self => self.RemoveFromVisualTree());

        [UnmanagedCallersOnly]
        static int GetHasGameLoopThreadAccess(IntPtr pointer, byte* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = (byte)(Thread.CurrentThread == self.loop ? 1 : 0));

        [UnmanagedCallersOnly]
        static int RunOnGameLoopThreadAsync(IntPtr pointer, IntPtr callback, IntPtr* action) => Invoke<CanvasAnimatedControl>(pointer, self =>
        {
            var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            AddRef(callback);
            self.Change(() => self.work.Enqueue((callback, done)));
            *action = WinRT.MarshalInterface<IAsyncAction>.FromManaged(done.Task.AsAsyncAction());
        });

        [UnmanagedCallersOnly]
        static int GetUseSharedDevice(IntPtr pointer, byte* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = (byte)(self.useSharedDevice ? 1 : 0));

        [UnmanagedCallersOnly]
        static int PutUseSharedDevice(IntPtr pointer, byte value) => Invoke<CanvasAnimatedControl>(pointer, self => self.useSharedDevice = value != 0);

        [UnmanagedCallersOnly]
        static int GetForceSoftwareRenderer(IntPtr pointer, byte* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = (byte)(self.forceSoftwareRenderer ? 1 : 0));

        /// <summary>
        /// The value is only stored and read back here, and Device ignores it; in Win2D it makes
        /// the control render with a software device.
        /// </summary>
        [UnmanagedCallersOnly]
        static int PutForceSoftwareRenderer(IntPtr pointer, byte value) => Invoke<CanvasAnimatedControl>(pointer, self => self.forceSoftwareRenderer = value != 0);

        [UnmanagedCallersOnly]
        static int GetCustomDevice(IntPtr pointer, IntPtr* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = self.customDevice?.GetInterface(IID.ICanvasDevice) ?? IntPtr.Zero);

        [UnmanagedCallersOnly]
        static int PutCustomDevice(IntPtr pointer, IntPtr value) => Invoke<CanvasAnimatedControl>(pointer, self => self.customDevice = FromAbi<CanvasDevice>(value));

        [UnmanagedCallersOnly]
        static int GetDpiScale(IntPtr pointer, float* value) => Invoke<CanvasAnimatedControl>(pointer, self => *value = self.dpiScale);

        [UnmanagedCallersOnly]
        static int PutDpiScale(IntPtr pointer, float value) => Invoke<CanvasAnimatedControl>(pointer, self => self.dpiScale = value);
    }

    [RuntimeClass("Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedControl")]
    sealed class CanvasAnimatedControlFactory() : ActivationFactory()
    {
        protected override ComObject ActivateInstance() => new CanvasAnimatedControl();
    }

    /// <summary>The controls' event args: CreateResources' (nothing more), Draw's (the drawing session, and the timing of the
    /// last Update for the animated control) and Update's (its timing).</summary>
    sealed unsafe class ControlEventArgs : ComObject
    {
        /// <summary>
        /// This has no slots, so these args lack Win2D's Reason and TrackAsyncAction. The control
        /// therefore never waits for tracked async work before it draws, as Win2D's does.
        /// </summary>
        static readonly IntPtr CreateResourcesVtbl = Vtbl<ControlEventArgs>();
        static readonly IntPtr DrawVtbl = Vtbl<ControlEventArgs>(nameof(GetDrawingSession));
        static readonly IntPtr AnimatedDrawVtbl = Vtbl<ControlEventArgs>(nameof(GetDrawingSession), nameof(GetTiming));
        static readonly IntPtr UpdateVtbl = Vtbl<ControlEventArgs>(nameof(GetTiming));

        readonly Guid iid;
        readonly CanvasDrawingSession session;
        readonly CanvasTimingInformation timing;

        ControlEventArgs(string runtimeClassName, Guid iid, IntPtr vtable, CanvasDrawingSession session = null, CanvasTimingInformation timing = default)
            : base(runtimeClassName, (iid, vtable))
        {
            (this.iid, this.session, this.timing) = (iid, session, timing);
        }

        /// <summary>The args' interface pointer, with a reference.</summary>
        public IntPtr Abi => GetInterface(iid);

        public static ControlEventArgs CreateResources() =>
            new("Microsoft.Graphics.Canvas.UI.CanvasCreateResourcesEventArgs", IID.ICanvasCreateResourcesEventArgs, CreateResourcesVtbl);

        public static ControlEventArgs Draw(CanvasDrawingSession session) =>
            new("Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs", IID.ICanvasDrawEventArgs, DrawVtbl, session);

        public static ControlEventArgs AnimatedDraw(CanvasDrawingSession session, CanvasTimingInformation timing) =>
            new("Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedDrawEventArgs", IID.ICanvasAnimatedDrawEventArgs, AnimatedDrawVtbl, session, timing);

        public static ControlEventArgs Update(CanvasTimingInformation timing) =>
            new("Microsoft.Graphics.Canvas.UI.Xaml.CanvasAnimatedUpdateEventArgs", IID.ICanvasAnimatedUpdateEventArgs, UpdateVtbl, timing: timing);

        [UnmanagedCallersOnly]
        static int GetDrawingSession(IntPtr pointer, IntPtr* session) => Invoke<ControlEventArgs>(pointer, self => *session = self.session.GetInterface(IID.ICanvasDrawingSession));

        [UnmanagedCallersOnly]
        static int GetTiming(IntPtr pointer, ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation* timing) =>
            Invoke<ControlEventArgs>(pointer, self => *timing = ABI.Microsoft.Graphics.Canvas.UI.CanvasTimingInformation.FromManaged(self.timing));
    }

    /// <summary>What CreateCoreIndependentInputSource hands back: a plain object of the input host (no input reaches it here).</summary>
    sealed class InputPointerSource() : ComObject("Microsoft.UI.Input.InputPointerSource", (IID.IInputPointerSource, SourceVtbl))
    {
        static readonly IntPtr SourceVtbl = Vtbl<InputPointerSource>();
    }
}
