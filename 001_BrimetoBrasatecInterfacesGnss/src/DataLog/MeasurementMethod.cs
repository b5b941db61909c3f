namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    public enum MeasurementMethod
    {
        /// <summary>
        /// The numeric values are explicit, so persisted or transmitted codes stay stable; keep
        /// existing numbers when adding members.
        /// </summary>
        AntennaPhaseCenter = 0, 

        MeasurementMethod0 = 1,

        MeasurementMethod1 = 2,

        MeasurementMethod2 = 3,

        MeasurementMethod3 = 4,

        MeasurementMethod4 = 5,

        MeasurementMethod5 = 6,

        MeasurementMethod6 = 7,

        MeasurementMethod7 = 8,

        MeasurementMethod8 = 9,

        MeasurementMethod9 = 10
    }
}
