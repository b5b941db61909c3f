/*
 * Named solution-type codes; the numbering skips 4, 5, 7 and 8.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public enum HDSolutionTypeProxy {
  HDST_Autonomous = 1,
  HDST_SBAS = 2,
  HDST_Differential = 3,
  HDST_HDRTK = 6,
  HDST_XFill = 9,
  HDST_RTX = 10,
  HDST_XFillRTX = 11
}

}
