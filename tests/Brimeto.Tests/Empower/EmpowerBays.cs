using System;
using System.Collections.Concurrent;
using Xunit;

namespace Brimeto.Tests.Empower
{
    // The module power service stand-in's bays for these tests: bay 0 a GNSS module (serial readable), bay 1 a radio
    // not yet authorized whose USB serial needs a permission (so its "SerialNumber" property is used), bay 2 empty.
    [CollectionDefinition("Empower")]
    public class EmpowerBays
    {
        public static void Use()
        {
            Environment.SetEnvironmentVariable("EMPOWER_SETTINGS", @"{""bays"":[
              {""attached"":true,""authorized"":true,""properties"":{""SerialNumber"":""S-1"",""ModuleType"":""GNSS""},
               ""usb"":[{""deviceId"":7,""vendorId"":1659,""productId"":8963,""manufacturer"":""Prolific"",""product"":""GNSS"",""serial"":""S-1""}],
               ""scio"":[{""pin"":2,""name"":""PPS""}]},
              {""attached"":true,""authorized"":false,""properties"":{""SerialNumber"":""R-9""},
               ""usb"":[{""deviceId"":8,""vendorId"":1027,""productId"":24597,""manufacturer"":""FTDI"",""product"":""Radio""}]},
              {""attached"":false}]}");
            // Callbacks still queued from an earlier test are delivered before the next test starts.
            var settled = new System.Threading.ManualResetEventSlim();
            Android.StandIn.JavaVM.Post(settled.Set);
            Assert.True(settled.Wait(5000));
        }

        public static T Next<T>(BlockingCollection<T> events)
        {
            Assert.True(events.TryTake(out T e, 5000), "no event within 5 s");
            return e;
        }
    }
}
