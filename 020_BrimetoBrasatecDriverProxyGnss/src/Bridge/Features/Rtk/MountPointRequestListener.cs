/*
 * Answers the native driver's request to pick an NTRIP mount point. It turns the proxy list into
 * string arrays, raises the managed event with them and blocks until a handler has chosen. The
 * driver thread calls selectMountPointList, while the handler runs on a thread-pool task, and a
 * ManualResetEvent hands the answer back. Conversion and handler errors are logged through
 * EventInvokeQueue.Sensor, so that property must be set before a callback arrives.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class MountPointRequestListener : IMountPointRequestCallbackProxy, IListenerBridge<MountPointRequestedEventArgs>
    {
        public MountPointRequestListener()
        {
        }

        public IEventInvokeQueue<MountPointRequestedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<MountPointRequestedEventArgs> EventHandler { get; set; }

        override 
        public string selectMountPointList(MountPointListProxy mountPointList)
        {
            var proxyList = mountPointList.getList();
            var mountPointStringList = new List<string[]>();
            for (var i = 0; i < proxyList.Count; i++)
            {
                try
                {
                    // Each entry is a semicolon-separated record. The first field is dropped and
                    // the rest are kept, so "x;A;B" gives ["A","B"]. A null entry throws here and
                    // is then logged and skipped.
                    var tmpMountPointSplit = proxyList.getitem(i).Split(";".ToCharArray());
                    var mountPointSplit = new string[tmpMountPointSplit.Length - 1];
                    Array.Copy(tmpMountPointSplit, 1, mountPointSplit, 0, mountPointSplit.Length);

                    // Only entries with at least three fields are kept. "x;A" (one field after the
                    // drop) is left out, and so is a string with no semicolon, which gives an
                    // empty array.
                    if (tmpMountPointSplit.Length > 2)
                    {
                        mountPointStringList.Add(mountPointSplit);
                    }
                }
                catch (NullReferenceException)
                {
                    EventInvokeQueue.Sensor.ErrorLog("MountPointRequestListener", "Unable to convert native mountpoint string on index {0}.", i);
                }
            }
            // The handler gets the list through a delegate that returns the same list instance on
            // every call.
            Func<IEnumerable<string[]>> getMountPointInfo = () =>
            {
                return mountPointStringList;
            };

            var args = new MountPointRequestedEventArgs(getMountPointInfo);
            // This stays empty unless a handler sets a non-empty MountPoint without cancelling. It
            // also stays empty when there is no handler.
            var selectedMountPoint = string.Empty;

            var waitForMountPoint = new ManualResetEvent(false);
            Task.Run(() =>
            {
                try
                {
                    if (EventHandler != null)
                    {
                        EventHandler(this, args);
                        if (!args.Cancel && !string.IsNullOrEmpty(args.MountPoint))
                        {
                            selectedMountPoint = args.MountPoint;
                        }
                    }
                }
                catch (Exception e)
                {
                    EventInvokeQueue.Sensor.ErrorLog("EventHandler<MountPointRequestedEventArgs>", e, "MountPointRequest handler");
                    EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
                }
                finally
                {
                    // The event is set in finally so the waiting driver thread is released even
                    // when the handler throws.
                    waitForMountPoint.Set();
                }
            });

            // This blocks the calling native thread, with no timeout, until the task above
            // signals.
            waitForMountPoint.WaitOne();

            return selectedMountPoint;
        }
    }
}
