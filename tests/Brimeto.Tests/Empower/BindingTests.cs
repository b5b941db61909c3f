/*
 * Drives the Empower binding's ModuleManager directly: claiming and releasing bays with a power
 * extension that records each callback, global over-current reporting, and SCIO pin control with a
 * level listener. xUnit creates a new instance for each test, so the constructor loads the bay
 * layout from EmpowerBays before it connects a fresh manager. Callbacks arrive asynchronously in
 * blocking queues. EmpowerBays.Next takes them one at a time with a 5 s limit, which checks their
 * order exactly.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Android.App;
using Com.Brimeto.Empower;
using Xunit;

namespace Brimeto.Tests.Empower
{
    // The 007 binding's own calls: a claim with a power extension, over-current status and listener, SCIO pins.
    [Collection("Empower")]
    public class BindingTests
    {
        readonly ModuleManager mgr;
        readonly BlockingCollection<string> calls = new BlockingCollection<string>();

        public BindingTests()
        {
            EmpowerBays.Use();
            mgr = Connect();
        }

        /// <summary>
        /// AcquireInstance only has to return true, because the manager arrives later through the
        /// callback; Result blocks until OnModuleManagerConnected completes the task.
        /// </summary>
        internal static ModuleManager Connect()
        {
            var cb = new Callback();
            Assert.True(ModuleManager.AcquireInstance(Application.Context, cb));
            return cb.Connected.Task.Result;
        }

        [Fact]
        public void ClaimDeliversPowerExtensionCallbacks()
        {
            // Bay 0 is attached and authorized in the EmpowerBays layout, so the claim powers it
            // fully on: the state change is announced, power comes on, then the change completes.
            IAgentAdapter adapter = mgr.ClaimModule(0, "test agent", new Extension(calls));
            Assert.Equal("changing OFF_AGENTIDLE>ON", EmpowerBays.Next(calls));
            Assert.Equal("poweredOn", EmpowerBays.Next(calls));
            Assert.Equal("changed OFF_AGENTIDLE>ON", EmpowerBays.Next(calls));
            Assert.True(adapter.Status.IsReady);
            Assert.Equal(("test agent", 0), (adapter.Status.Owner, adapter.ModuleBayIndex));
            // A bay that is already claimed cannot be claimed by a second owner.
            Assert.Throws<ModuleManagerException>(() => mgr.ClaimModule(0, "other", new Extension(calls)));

            adapter.Release();
            // Release reverses the sequence, with poweringOff between the two state-change
            // callbacks.
            Assert.Equal("changing ON>OFF_AGENTIDLE", EmpowerBays.Next(calls));
            Assert.Equal("poweringOff", EmpowerBays.Next(calls));
            Assert.Equal("changed ON>OFF_AGENTIDLE", EmpowerBays.Next(calls));

            // Not authorized: power comes on for authorization only, and the module is not ready.
            IAgentAdapter radio = mgr.ClaimModule(1, "test agent", new Extension(calls));
            // Bay 1 is attached but not authorized, so no poweredOn callback is expected between
            // the two state changes.
            Assert.Equal("changing OFF_AGENTIDLE>ON_PREAUTH", EmpowerBays.Next(calls));
            Assert.Equal("changed OFF_AGENTIDLE>ON_PREAUTH", EmpowerBays.Next(calls));
            Assert.True(radio.Status.IsVbusEnabled && !radio.Status.IsReady);
            radio.Release();
            // Bay 2 has no module attached in the layout, so the claim throws.
            Assert.Throws<ModuleManagerException>(() => mgr.ClaimModule(2, "test agent", new Extension(calls)));
        }

        [Fact]
        public void OvercurrentReachesListener()
        {
            var seen = new BlockingCollection<bool>();
            // The handler queues the event's P0 value; the test expects true after the fake flag
            // is set and false after it is cleared.
            EventHandler<OvercurrentEventArgs> h = (s, e) => seen.Add(e.P0);
            mgr.Overcurrent += h;
            try
            {
                Assert.True(mgr.EmpowerHardwareForTesting.SetFakeGlobalOvercurrent(true));
                Assert.True(EmpowerBays.Next(seen));
                Assert.True(mgr.OvercurrentStatus);
                // While the flag is set, bay 0's status reports the global over-current error
                // code, compared by enum name.
                Assert.Equal("GLOBAL_OVERCURRENT_CONDITION", mgr.GetModuleStatus(0).GetErrorCode().Name());
                mgr.EmpowerHardwareForTesting.SetFakeGlobalOvercurrent(false);
                Assert.False(EmpowerBays.Next(seen));
            }
            finally
            {
                // Unsubscribing in finally removes the handler even when an assertion fails.
                mgr.Overcurrent -= h;
            }
            Assert.False(mgr.OvercurrentStatus);
        }

        [Fact]
        public void ScioPinLevelChangeReachesListener()
        {
            IAgentAdapter adapter = mgr.ClaimModule(0, "scio agent", new Extension(calls));
            try
            {
                // Bay 0 lists exactly one SCIO entry, pin 2, so a single configuration is
                // expected.
                ScioConfiguration pps = Assert.Single(adapter.GetScioConfigurations(2));
                IScioHostPin pin = adapter.RegisterScioConfiguration(pps);
                // A configuration can be registered only once; the repeat throws.
                Assert.Throws<Java.Lang.IllegalStateException>(() => adapter.RegisterScioConfiguration(pps));
                var levels = new BlockingCollection<(int, bool)>();
                pin.AddLevelListener(new LevelListener(levels), null);
                // Setting a level before the pin is switched to output mode throws, so
                // SetModeOutput must come first.
                Assert.Throws<Java.Lang.IllegalStateException>(() => pin.SetOutputLevel(true));
                pin.SetModeOutput(false);
                pin.SetOutputLevel(true);
                // The listener reports the pin number together with the new level.
                Assert.Equal((2, true), EmpowerBays.Next(levels));
                Assert.True(pin.Level);
                pin.Close();
                // After Close, the pin rejects further reads.
                Assert.Throws<Java.Lang.IllegalStateException>(() => pin.Level);
            }
            finally
            {
                // Releasing in finally frees bay 0 for the next test.
                adapter.Release();
            }
        }

        class Callback : Java.Lang.Object, IModuleManagerStatusCallback
        {
            public readonly TaskCompletionSource<ModuleManager> Connected = new TaskCompletionSource<ModuleManager>();
            /// <summary>
            /// TrySetResult ignores any later connect callback instead of throwing on an already
            /// completed task.
            /// </summary>
            public void OnModuleManagerConnected(ModuleManager p0) => Connected.TrySetResult(p0);
            public void OnModuleManagerDisconnected() { }
        }

        internal class Extension : Java.Lang.Object, IModulePowerExtension
        {
            readonly BlockingCollection<string> calls;
            public Extension(BlockingCollection<string> calls) => this.calls = calls;
            public void PoweredOn() => calls.Add("poweredOn");
            public void PoweringOff() => calls.Add("poweringOff");
            /// <summary>
            /// Each callback becomes a string with the first argument before "&gt;" and the second
            /// after it, which is the form the tests compare against.
            /// </summary>
            public void StateChanged(ModuleStatus.DetailedState p0, ModuleStatus.DetailedState p1) => calls.Add("changed " + p0.Name() + ">" + p1.Name());
            public void StateChanging(ModuleStatus.DetailedState p0, ModuleStatus.DetailedState p1) => calls.Add("changing " + p0.Name() + ">" + p1.Name());
        }

        class LevelListener : Java.Lang.Object, IScioLevelListener
        {
            readonly BlockingCollection<(int, bool)> levels;
            public LevelListener(BlockingCollection<(int, bool)> levels) => this.levels = levels;
            public void LevelChanged(int p0, bool p1) => levels.Add((p0, p1));
        }
    }
}
