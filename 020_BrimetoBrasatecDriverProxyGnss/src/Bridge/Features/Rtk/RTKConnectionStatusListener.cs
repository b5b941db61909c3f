/*
 * Passes native RTK/NTRIP connection-state callbacks to managed code. Each state from the driver
 * is translated to the public start-status enum and queued as event arguments. Subscribers are
 * reached only through EventInvokeQueue, so it has to be assigned before updates can reach anyone.
 */
using System;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class RTKConnectionStatusListener : IRTKConnectionStatusListenerProxy, IListenerBridge<NtripConnectionStatusChangedEventArgs>
    {
        /// <summary>
        /// Two-way table between the public start-status enum and the proxy enum, holding 16 pairs
        /// added in Fill. Each public value pairs with the proxy value of the same stage, covering
        /// NTRIP, PPP, and RTX via IP or satellite.
        /// </summary>
        private class GPRSNtripStartStatusMap : MappingTable<GPRSNtripStartStatusMap, GPRSNtripStartStatus, GPRSNtripStartStatusProxy>
        {
            protected override void Fill()
            {
                Add(GPRSNtripStartStatus.CheckPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_CheckPPP);
                Add(GPRSNtripStartStatus.CheckPin, GPRSNtripStartStatusProxy.GPRSNTRIP_CheckPin);
                Add(GPRSNtripStartStatus.GetSourceTable, GPRSNtripStartStatusProxy.GPRSNTRIP_GetSourceTable);
                Add(GPRSNtripStartStatus.GetSourceTableCount, GPRSNtripStartStatusProxy.GPRSNTRIP_GetSourceTableCount);
                Add(GPRSNtripStartStatus.InitNTRIP, GPRSNtripStartStatusProxy.GPRSNTRIP_InitNTRIP);
                Add(GPRSNtripStartStatus.InitPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_InitPPP);
                Add(GPRSNtripStartStatus.NTRIPRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_NTRIPRunning);
                Add(GPRSNtripStartStatus.PPPRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_PPPRunning);
                Add(GPRSNtripStartStatus.Prepare, GPRSNtripStartStatusProxy.GPRSNTRIP_Prepare);
                Add(GPRSNtripStartStatus.StartNTRIP, GPRSNtripStartStatusProxy.GPRSNTRIP_StartNTRIP);
                Add(GPRSNtripStartStatus.StartPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_StartPPP);
                Add(GPRSNtripStartStatus.WaitCorrectiondata, GPRSNtripStartStatusProxy.GPRSNTRIP_WaitCorrectiondata);
                Add(GPRSNtripStartStatus.StartRTXViaIP, GPRSNtripStartStatusProxy.GPRSNTRIP_StartRTXViaIP);
                Add(GPRSNtripStartStatus.RTXViaIPRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_RTXViaIPRunning);
                Add(GPRSNtripStartStatus.StartRTXViaSatellite, GPRSNtripStartStatusProxy.GPRSNTRIP_StartRTXViaSatellite);
                Add(GPRSNtripStartStatus.RTXViaSatelliteRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_RTXViaSatelliteRunning);
            }
        }
        
        public IEventInvokeQueue<NtripConnectionStatusChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<NtripConnectionStatusChangedEventArgs> EventHandler { get; set; }

        override
        public void onConnectionStateChanged(RTKConnectionStatusUpdateProxy ntripConnectionStatusUpdate)
        {
            // Maps the proxy status back to its public key with MapValueToKey and enqueues the
            // result instead of calling EventHandler here. If no queue is set, the update is
            // dropped.
            EventInvokeQueue?.Enqueue(new NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatusMap.Map.MapValueToKey(ntripConnectionStatusUpdate.getStatus())));
        }
    }
}
