/*
 * Pairs each shared MeasurementMethod with its proxy counterpart, so the antenna wrappers can
 * translate height configurations in both directions with MapKeyToValue and MapValueToKey. The
 * table holds eleven pairs. Apart from AntennaPhaseCenter, the proxy values carry only numbered
 * names, so these pairs are the sole link between a method and its proxy value. For example,
 * SlantedFromGroundToNotch is sent to the proxy as MeasurementMethod_0, and MeasurementMethod_9
 * comes back as VerticalFromNotchToTop.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Antenna
{
    using DriverCommon;
    using DriverProxy.Gnss.Wrapper;
    using Interfaces.Gnss.Antenna;

    internal class MeasurementMethodMap : MappingTable<MeasurementMethodMap, MeasurementMethod, Wrapper.MeasurementMethodProxy>
    {
        protected override void Fill()
        {
            Add(MeasurementMethod.AntennaPhaseCenter, Wrapper.MeasurementMethodProxy.MeasurementMethod_AntennaPhaseCenter);
            Add(MeasurementMethod.SlantedFromGroundToNotch, Wrapper.MeasurementMethodProxy.MeasurementMethod_0);
            Add(MeasurementMethod.SlantedFromGroundToEdgeMark, Wrapper.MeasurementMethodProxy.MeasurementMethod_1);
            Add(MeasurementMethod.SlantedFromGroundToSip, Wrapper.MeasurementMethodProxy.MeasurementMethod_2);
            Add(MeasurementMethod.SlantedFromGroundToBottom, Wrapper.MeasurementMethodProxy.MeasurementMethod_3);
            Add(MeasurementMethod.VerticalFromTopToNotch, Wrapper.MeasurementMethodProxy.MeasurementMethod_4);
            Add(MeasurementMethod.VerticalFromTopNotch, Wrapper.MeasurementMethodProxy.MeasurementMethod_5);
            Add(MeasurementMethod.VerticalFromTopSip, Wrapper.MeasurementMethodProxy.MeasurementMethod_6);
            Add(MeasurementMethod.VerticalFromTopBottom, Wrapper.MeasurementMethodProxy.MeasurementMethod_7);
            Add(MeasurementMethod.VerticalFromGroundToTop, Wrapper.MeasurementMethodProxy.MeasurementMethod_8);
            Add(MeasurementMethod.VerticalFromNotchToTop, Wrapper.MeasurementMethodProxy.MeasurementMethod_9);
        }
    }
}
