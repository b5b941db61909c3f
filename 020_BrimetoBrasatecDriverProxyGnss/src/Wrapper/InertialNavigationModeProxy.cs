/*
 * Proxy codes for inertial navigation: off, survey pole or off-road vehicle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum InertialNavigationModeProxy
    {
        INM_Off = 0,
        INM_SurveyPole = 1,
        INM_OffRoadVehicle = 2,
    }
}
