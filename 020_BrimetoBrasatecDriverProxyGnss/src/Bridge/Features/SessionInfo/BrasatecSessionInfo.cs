/*
 * Lists and deletes logging sessions on a GNSS sensor through its session-info proxy.
 * ReadSessionList turns each proxy session entry into a container of driver-common log-info
 * objects. DeleteSession accepts a LogSessionName produced by that listing and hands its wrapped
 * proxy back to the device. Both methods lock the same object, so a delete cannot run while a list
 * is being built.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SessionInfo;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Antenna;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.SessionInfo;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.SessionInfo
{
    internal class BrasatecSessionInfo : BrasatecSessionInfoBase
    {
        private readonly ProxyGnssSensor _proxySensor;

        //synchronization object to make class thread-safe
        private readonly object _sychronizationObject = new object();

        private readonly IBrasatecSessionInfoProxy _interface;

        public BrasatecSessionInfo(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The session-info interface is resolved once here and is then used by both methods.
            _interface = IBrasatecSessionInfoProxy.getBrasatecSessionInfo(interfaceProxy);
        }

        public override void DeleteSession(ILogSessionName sessionName)
        {
            lock (_sychronizationObject)
            {
                // Only LogSessionName carries the proxy object that deletion needs, and
                // ReadSessionList creates its names as this type. Any other implementation, or a
                // null argument, makes the cast yield null and leads to ArgumentException.
                var castedProxySessionname = sessionName as LogSessionName;
                if (castedProxySessionname == null)
                {
                    throw new ArgumentException("Unknown sessionName subclass", nameof(sessionName));
                }

                // The wrapped proxy is converted back to the proxy session-name type that
                // deleteSession takes.
                _interface.deleteSession(ILogInfoProxy.getLogSessionName(castedProxySessionname.ProxyObject));
            }
        }

        public override SessionListContainer ReadSessionList()
        {
            lock (_sychronizationObject)
            {
                var container = new List<ILogInfoContainer>();
                // One LogInfoContainer is produced for each proxy session entry, in the order the
                // proxy returns them.
                foreach (var logInfoConntainerProxy in _interface.readSessionList().getSessionInfo())
                {
                    var logInfoVectorProxy = logInfoConntainerProxy.getLogInfoList();
                    var logInfoList = new List<ILogInfo>();

                    foreach (var logInfoProxy in logInfoVectorProxy)
                    {
                        // Each proxy entry is mapped by its info type to the matching
                        // driver-common log-info class, and a type with no case adds nothing.
                        switch (logInfoProxy.getLoggingInfoType())
                        {
                            case LoggingInfoTypeProxy.LogInfo_LoggingTime:
                                logInfoList.Add(new LogTime(ILogInfoProxy.getLogTime(logInfoProxy).getTime()));
                                break;
                            case LoggingInfoTypeProxy.LogInfo_LogStartTime:
                                // The proxy start time is counted in seconds after 1970-01-01
                                // 00:00:00, so a value of 86400 becomes 1970-01-02 00:00:00.
                                logInfoList.Add(new LogStartTime(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(ILogInfoProxy.getLogStartTime(logInfoProxy).getStartTime())));
                                break;
                            case LoggingInfoTypeProxy.LogInfo_SessionName:
                                // The entry is cloned and wrapped, which lets DeleteSession later
                                // recover a proxy from this LogSessionName.
                                logInfoList.Add(new LogSessionName(logInfoProxy.clone()));
                                break;
                            case LoggingInfoTypeProxy.LogInfo_AntennaHeight:
                                var antennaHeightConfigurationProxy = ILogInfoProxy.getLogAntennaHeight(logInfoProxy).getHeightConfiguration();
                                // The measurement method is translated from the proxy enum by a
                                // reverse lookup in MeasurementMethodMap.
                                logInfoList.Add(new LogAntennaHeight(new AntennaHeightConfiguration(antennaHeightConfigurationProxy.getAntennaHeight(), MeasurementMethodMap.Map.MapValueToKey(antennaHeightConfigurationProxy.getMeasurementMethod()))));
                                break;
                            case LoggingInfoTypeProxy.LogInfo_ElevationMask:
                                logInfoList.Add(new LogElevationMask(ILogInfoProxy.getLogElevationMask(logInfoProxy).getElevationMask()));
                                break;
                            case LoggingInfoTypeProxy.LogInfo_Antenna:
                                var proxyAntenna = ILogInfoProxy.getLogAntenna(logInfoProxy).getAntenna();
                                IAntenna antenna = null;
                                var antennaHeightConfiguration = proxyAntenna.getAntennaHeightConfiguration();
                                // Each supported measurement method is translated the same way,
                                // and the proxy's order is kept.
                                var lldSupportetMeasurementMethodsProxy = proxyAntenna.listSupportedMeasurementMethods();
                                var lldSupportetMeasurementMethods = new List<MeasurementMethod>();
                                foreach (var measurementMethodProxy in lldSupportetMeasurementMethodsProxy)
                                {
                                    lldSupportetMeasurementMethods.Add(MeasurementMethodMap.Map.MapValueToKey(measurementMethodProxy));
                                }
                                // Internal and External antennas get identical constructor
                                // arguments and differ only in class. For any other type the
                                // antenna stays null, and a LogAntenna holding null is still
                                // added.
                                switch (proxyAntenna.getType())
                                {
                                    case AntennaTypeProxy.Internal:
                                        antenna = new DriverCommon.Interfaces.Gnss.Antenna.AntennaInternal(proxyAntenna.getID(),
                                                                                                       proxyAntenna.getSerialNumber(),
                                                                                                       new AntennaHeightConfiguration(antennaHeightConfiguration.getAntennaHeight(),
                                                                                                                                      MeasurementMethodMap.Map.MapValueToKey(antennaHeightConfiguration.getMeasurementMethod())),
                                                                                                       lldSupportetMeasurementMethods,
                                                                                                       proxyAntenna.getTrueAntennaHeight());
                                        break;
                                    case AntennaTypeProxy.External:
                                        antenna = new DriverCommon.Interfaces.Gnss.Antenna.AntennaExternal(proxyAntenna.getID(),
                                                                                                           proxyAntenna.getSerialNumber(),
                                                                                                           new AntennaHeightConfiguration(antennaHeightConfiguration.getAntennaHeight(),
                                                                                                                                          MeasurementMethodMap.Map.MapValueToKey(antennaHeightConfiguration.getMeasurementMethod())),
                                                                                                           lldSupportetMeasurementMethods,
                                                                                                           proxyAntenna.getTrueAntennaHeight());
                                        break;
                                }

                                logInfoList.Add(new LogAntenna(antenna));
                                break;
                            case LoggingInfoTypeProxy.LogInfo_EpochInterval:
                                logInfoList.Add(new LogInterval(ILogInfoProxy.getLogInterval(logInfoProxy).getInterval()));
                                break;
                            // Point name and static epoch entries are recognised but skipped, so
                            // they never appear in the container.
                            case LoggingInfoTypeProxy.LogInfo_PointName:
                                break;
                            case LoggingInfoTypeProxy.LogInfo_StaticEpochs:
                                break;
                        }
                    }

                    // A session with no recognised entries still yields a container, which is
                    // empty.
                    container.Add(new LogInfoContainer(logInfoList));
                }

                return new SessionListContainer(container);
            }
        }
    }
}
