/*
 * Checks the higher-level Empower ModuleManager singleton against the bay layout that EmpowerBays
 * sets. It covers the bay count, each bay's status, USB details and properties, and the events
 * raised when a user enables or disables a bay. It also checks the property-change events raised
 * when a binding-level agent writes properties, and how bad bay indexes are wrapped in exceptions.
 * The constructor reloads the layout before each test, and tests that change state restore it in
 * finally blocks.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.Empower.Common;
using Brimeto.Empower.Manager;
using Xunit;

namespace Brimeto.Tests.Empower
{
    // The module manager (008) over the 007 binding and the module power service stand-in.
    [Collection("Empower")]
    public class ModuleManagerTests
    {
        public ModuleManagerTests() => EmpowerBays.Use();

        [Fact]
        public void ConnectsAndReadsBaysStatusAndProperties()
        {
            ModuleManager mm = ModuleManager.Instance;
            Assert.Equal(3u, mm.ModuleBayCount);
            // The API may not be available at once, so SpinWaitAvailable polls IsAPIAvailable for
            // up to 5 s before the test fails.
            Assert.True(mm.IsAPIAvailable() || SpinWaitAvailable(mm));

            IModuleStatus gnss = mm.GetModuleStatus(0);
            Assert.Equal(ModuleStatus.DetailedState.OffAgentIdle, gnss.DetailedState);
            Assert.Equal(ModuleStatus.ErrorCode.None, gnss.ErrorCode);
            var usb = gnss.UsbDetails.Single();
            // USB device id 7 from the layout surfaces as the string "7", and the vendor and
            // product ids as unsigned numbers.
            Assert.Equal(("7", "S-1", 1659u, 8963u, "Prolific"), (usb.DeviceInstanceID, usb.SerialNumber, usb.VendorID, usb.ProductID, usb.Manufacturer));
            Assert.Equal("GNSS", mm.GetProperties(0)["ModuleType"]);

            // No permission for the radio's USB serial: the bay's "SerialNumber" property stands in.
            Assert.Equal("R-9", mm.GetModuleStatus(1).UsbDetails.Single().SerialNumber);
            IModuleStatus empty = mm.GetModuleStatus(2);
            Assert.Equal(ModuleStatus.DetailedState.OffVacant, empty.DetailedState);
            Assert.Empty(empty.UsbDetails);
            // Looking up a bay by USB device instance id throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => mm.GetModuleBayIndex("7"));
        }

        [Fact]
        public void UserEnableAndDisableRaiseStatusChanged()
        {
            ModuleManager mm = ModuleManager.Instance;
            var events = new BlockingCollection<(object, IModuleStatus)>();
            ModuleManager.StatusChangedEventHandler h = (s, e) => events.Add((s, e.Status));
            mm.StatusChanged += h;
            try
            {
                Assert.True(mm.NotifyUserEnable(1, false));
                var (bay, status) = EmpowerBays.Next(events);
                // The StatusChanged sender is the bay index, and the status carries the same index
                // as an unsigned value, so 1 appears in both places.
                Assert.Equal((1, ModuleStatus.DetailedState.OffUser, 1u), ((int) bay, status.DetailedState, status.ModuleBayIndex));
                Assert.Equal(ModuleStatus.DetailedState.OffUser, mm.GetModuleStatus(1).DetailedState);

                mm.NotifyUserEnable(1, true);
                // Enabling the bay again returns it to OffAgentIdle and raises a second event.
                Assert.Equal(ModuleStatus.DetailedState.OffAgentIdle, EmpowerBays.Next(events).Item2.DetailedState);
            }
            finally
            {
                mm.StatusChanged -= h;
                // Re-enabling in finally leaves bay 1 enabled even if an assertion failed partway
                // through.
                mm.NotifyUserEnable(1, true);
            }
        }

        [Fact]
        public void AgentPropertyChangesRaisePropertiesChanged()
        {
            ModuleManager mm = ModuleManager.Instance;
            var events = new BlockingCollection<PropertiesChangeEventArgs>();
            ModuleManager.PropertiesChangeEventHandler h = (s, e) => events.Add(e);
            mm.PropertiesChanged += h;
            // The claim goes through the binding's own ModuleManager from BindingTests, while the
            // events are observed on this manager.
            var agent = BindingTests.Connect().ClaimModule(0, "agent", new BindingTests.Extension(new BlockingCollection<string>()));
            try
            {
                // ModuleType already holds GNSS in the layout, so only Firmware differs from the
                // stored properties.
                agent.SetProperties(new System.Collections.Generic.Dictionary<string, string> { { "ModuleType", "GNSS" }, { "Firmware", "3.1" } });
                PropertiesChangeEventArgs e = EmpowerBays.Next(events);
                Assert.Equal(0u, e.ModuleBay);
                // Only the changed key is reported.
                Assert.Equal(new System.Collections.Generic.KeyValuePair<string, string>("Firmware", "3.1"), Assert.Single(e.KeyValuePairChanges));
                Assert.Equal("3.1", mm.GetProperties(0)["Firmware"]);
            }
            finally
            {
                mm.PropertiesChanged -= h;
                // The handler is removed and bay 0 released even when an assertion fails.
                agent.Release();
            }
        }

        [Fact]
        public void BadBayRaisesModuleManagerException()
        {
            ModuleManager mm = ModuleManager.Instance;
            // Only bays 0 to 2 exist; an out-of-range index throws this manager's
            // ModuleManagerException, whose message names the index and whose inner exception is
            // the binding's.
            var e = Assert.Throws<ModuleManagerException>(() => mm.GetModuleStatus(5));
            Assert.Contains("5", e.Message);
            Assert.IsType<Com.Brimeto.Empower.ModuleManagerException>(e.InnerException);
            Assert.Throws<ModuleManagerException>(() => mm.GetProperties(3));
            Assert.Throws<ModuleManagerException>(() => mm.NotifyUserEnable(9, true));
        }

        /// <summary>
        /// SpinUntil returns false if the condition is still false after 5000 ms.
        /// </summary>
        static bool SpinWaitAvailable(ModuleManager mm) => System.Threading.SpinWait.SpinUntil(mm.IsAPIAvailable, 5000);
    }
}
