/*
 * Checks the XAML controls. CanvasControl must raise CreateResources and Draw when XamlHost loads
 * it, and CanvasAnimatedControl runs a game loop with fixed-step updates, pausing, invalidation,
 * thread access and shutdown. The animated tests build their control through Animated, which
 * appends each event as text to a shared list. The test thread polls that list through Snapshot
 * and WaitFor until the loop has got far enough, then removes the control from the visual tree to
 * stop the loop before asserting. Short sleeps give the loop a chance to raise any events that
 * must not appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Win2DHost;
using Windows.UI;
using Xunit;

namespace Canvas.Tests
{
    public class XamlControlTests
    {
        /// <summary>
        /// Upper bound for any WaitFor, so a loop that never gets there fails the assertion instead
        /// of hanging the test.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        /// <summary>An animated control with a 10 ms time step whose events are written, in order, to <paramref name="events"/>.</summary>
        static CanvasAnimatedControl Animated(List<string> events)
        {
            var control = new CanvasAnimatedControl { TargetElapsedTime = TimeSpan.FromMilliseconds(10) };
            // Handlers run on the game loop thread while the test thread reads the list, so both
            // Add and Snapshot lock it.
            void Add(string e) { lock (events) events.Add(e); }
            control.CreateResources += (sender, args) => Add("CreateResources");
            control.GameLoopStarting += (sender, args) => Add("GameLoopStarting");
            // With the 10 ms step, update n logs as "Update n 10 10n", for example "Update 3 10
            // 30".
            control.Update += (sender, args) => Add($"Update {args.Timing.UpdateCount} {args.Timing.ElapsedTime.TotalMilliseconds} {args.Timing.TotalTime.TotalMilliseconds}");
            // A draw logs only the update count of the timing it was given.
            control.Draw += (sender, args) => Add($"Draw {args.Timing.UpdateCount}");
            control.GameLoopStopped += (sender, args) => Add("GameLoopStopped");
            return control;
        }

        static string[] Snapshot(List<string> events)
        {
            // Copies under the lock so callers can enumerate the copy while the loop keeps adding.
            lock (events) return events.ToArray();
        }

        /// <summary>
        /// SpinUntil returns false on timeout, which fails the test.
        /// </summary>
        static void WaitFor(Func<bool> condition) => Assert.True(SpinWait.SpinUntil(condition, Wait));

        [Fact]
        public void CanvasControl_RaisesCreateResourcesThenDraw_WhoseSessionDrawsOnTheControl()
        {
            var control = new CanvasControl();
            var senders = new List<object>();
            control.CreateResources += (sender, args) => senders.Add(sender);
            control.Draw += (sender, args) =>
            {
                senders.Add(sender);
                args.DrawingSession.FillCircle(10, 20, 5, Color.FromArgb(255, 255, 0, 0));
            };

            XamlHost.Load(control, 100, 50);

            Assert.Equal(new object[] { control, control }, senders);
            // The control's own transparent Clear is logged before anything the Draw handler
            // draws.
            Assert.Equal(new[] { "Clear(#00000000)", "FillCircle(10, 20, 5, #FFFF0000)" }, DrawLog.Of(control).Entries);
        }

        [Fact]
        public void CanvasControl_HandlerRemoved_IsNoLongerCalled()
        {
            var control = new CanvasControl();
            var calls = 0;
            Windows.Foundation.TypedEventHandler<CanvasControl, CanvasDrawEventArgs> handler = (sender, args) => calls++;
            control.Draw += handler;
            control.Draw -= handler;

            XamlHost.Load(control, 10, 10);

            Assert.Equal(0, calls);
        }

        [Fact]
        public void AnimatedControl_RaisesCreateResourcesAndGameLoopStarting_ThenUpdatesOfTheFixedTimeStep_AndDrawsWithTheLastTiming()
        {
            var events = new List<string>();
            var control = Animated(events);

            XamlHost.Load(control, 100, 100);
            // "Draw " is five characters, so e[5..] is the update count; the wait ends once a draw
            // has followed the third update.
            WaitFor(() => Snapshot(events).Any(e => e.StartsWith("Draw") && int.Parse(e[5..]) >= 3));
            control.RemoveFromVisualTree();

            var seen = Snapshot(events);
            // CreateResources and GameLoopStarting must both come before the first update.
            Assert.Equal(new[] { "CreateResources", "GameLoopStarting", "Update 1 10 10" }, seen.Take(3));
            Assert.Equal(new[] { "Update 1 10 10", "Update 2 10 20", "Update 3 10 30" }, seen.Where(e => e.StartsWith("Update")).Take(3));
            // Each draw must carry the count of the latest update before it. Last throws if no
            // update came before a draw, so a draw before the first update also fails the test.
            for (int i = 0; i < seen.Length; i++)
                if (seen[i].StartsWith("Draw"))
                    Assert.StartsWith($"Update {seen[i][5..]} ", seen.Take(i).Last(e => e.StartsWith("Update")));
        }

        [Fact]
        public void AnimatedControl_Paused_RaisesNoUpdateNorDraw_UntilResumed()
        {
            var events = new List<string>();
            var control = Animated(events);
            control.Paused = true;

            XamlHost.Load(control, 100, 100);
            // 100 ms is ten time steps, so an unpaused loop would have logged updates by now.
            Thread.Sleep(100);
            var whilePaused = Snapshot(events);
            control.Paused = false;
            // After resuming, updates must start from count 1.
            WaitFor(() => Snapshot(events).Contains("Update 1 10 10"));
            control.RemoveFromVisualTree();

            Assert.Equal(new[] { "CreateResources", "GameLoopStarting" }, whilePaused);
        }

        [Fact]
        public void AnimatedControl_Invalidate_DrawsOnceMore_WithoutAnUpdate()
        {
            var events = new List<string>();
            var control = Animated(events);
            control.Paused = true;
            XamlHost.Load(control, 100, 100);

            control.Invalidate();
            // A draw from Invalidate while paused has seen no update, so its count is 0.
            WaitFor(() => Snapshot(events).Contains("Draw 0"));
            // Gives any further draw or update time to show up before the exact list is checked.
            Thread.Sleep(50);
            control.RemoveFromVisualTree();

            Assert.Equal(new[] { "CreateResources", "GameLoopStarting", "Draw 0", "GameLoopStopped" }, Snapshot(events));
        }

        [Fact]
        public async Task AnimatedControl_RunOnGameLoopThreadAsync_RunsTheCallbackOnTheGameLoopThread()
        {
            var control = new CanvasAnimatedControl();
            int loopThread = 0, callbackThread = 0;
            var access = false;
            control.GameLoopStarting += (sender, args) => loopThread = Environment.CurrentManagedThreadId;
            XamlHost.Load(control, 100, 100);

            // The callback records its thread and HasGameLoopThreadAccess together, on whichever
            // thread runs it.
            await control.RunOnGameLoopThreadAsync(() => (callbackThread, access) = (Environment.CurrentManagedThreadId, control.HasGameLoopThreadAccess));
            control.RemoveFromVisualTree();

            Assert.Equal(loopThread, callbackThread);
            Assert.True(access);
            // Back on the test thread, the control reports no game-loop access.
            Assert.False(control.HasGameLoopThreadAccess);
        }

        [Fact]
        public void AnimatedControl_RemoveFromVisualTree_StopsTheLoopWithGameLoopStopped()
        {
            var events = new List<string>();
            var control = Animated(events);
            XamlHost.Load(control, 100, 100);
            WaitFor(() => Snapshot(events).Contains("Update 1 10 10"));

            control.RemoveFromVisualTree();
            var atRemoval = Snapshot(events);
            Thread.Sleep(50);

            // GameLoopStopped is already the last event when RemoveFromVisualTree returns, so
            // removal waits for the loop to stop.
            Assert.Equal("GameLoopStopped", atRemoval.Last());
            // Nothing may be added in the 50 ms after removal.
            Assert.Equal(atRemoval, Snapshot(events));
        }

        [Fact]
        public void AnimatedControl_PropertiesSet_AreReadBack()
        {
            var device = new CanvasDevice();
            var control = new CanvasAnimatedControl { ClearColor = Color.FromArgb(255, 1, 2, 3), DpiScale = 2, IsFixedTimeStep = false, CustomDevice = device };
            XamlHost.Load(control, 30, 20);
            control.RemoveFromVisualTree();

            Assert.Equal(Color.FromArgb(255, 1, 2, 3), control.ClearColor);
            // DpiScale 2 doubles the base 96 DPI to 192.
            Assert.Equal(192, control.Dpi);
            Assert.False(control.IsFixedTimeStep);
            Assert.Same(device, control.Device);
            // Size is the 30×20 that XamlHost.Load gave the control.
            Assert.Equal(new Windows.Foundation.Size(30, 20), control.Size);
            Assert.True(control.ReadyToDraw);
        }
    }
}
