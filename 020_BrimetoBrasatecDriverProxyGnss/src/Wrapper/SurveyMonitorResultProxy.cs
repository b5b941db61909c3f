/*
 * Lists the results that checkEnvironment can return.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public enum SurveyMonitorResultProxy {
  SurveyMonitorResult_TryRtxViaSatellite = 0,
  SurveyMonitorResult_TryRtxViaIP = 1,
  SurveyMonitorResult_TryRtk = 2
}

}
