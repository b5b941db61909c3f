namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum MeasurementMethodProxy
    {
        MeasurementMethod_0 = 0,
        MeasurementMethod_1 = 1,
        MeasurementMethod_2 = 2,
        MeasurementMethod_3 = 3,
        MeasurementMethod_4 = 4,
        MeasurementMethod_5 = 5,
        MeasurementMethod_6 = 6,
        MeasurementMethod_7 = 7,
        MeasurementMethod_8 = 8,
        MeasurementMethod_9 = 9,
        MeasurementMethod_AntennaPhaseCenter = 10
    }
}
