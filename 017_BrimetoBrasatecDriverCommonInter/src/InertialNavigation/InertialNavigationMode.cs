namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// Mode of the inertial navigation.
    /// </summary>
    public enum InertialNavigationMode
    {
        Off,
        SurveyPole,
        OffRoadVehicle
    }
}
