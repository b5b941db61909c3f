/*
 * Translates RTK correction data formats between the interface enumeration and the wrapper's proxy
 * enumeration. One table of fifteen pairs serves both directions. Settings classes call
 * Map.MapKeyToValue when pushing a format to the device and Map.MapValueToKey when reading one
 * back. GetCorrectionDataFormats turns a device's list of supported formats into interface values.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using CorrectionDataFormat = Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataFormatMap : MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>
    {
        /// <summary>
        /// Each Add pairs an interface value with its proxy counterpart. A format with no entry
        /// here has no translation in this table, so adding a format to both enums also needs a
        /// line here.
        /// </summary>
        protected override void Fill()
        {
            Add(CorrectionDataFormat.CMR, CorrectionDataFormatProxy.CorrectionDataFormat_CMR);
            Add(CorrectionDataFormat.CMRPLUS, CorrectionDataFormatProxy.CorrectionDataFormat_CMRPLUS);
            Add(CorrectionDataFormat.CMRVRS, CorrectionDataFormatProxy.CorrectionDataFormat_CMRVRS);
            Add(CorrectionDataFormat.CMRX, CorrectionDataFormatProxy.CorrectionDataFormat_CMRX);
            Add(CorrectionDataFormat.RTCM21, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM21);
            Add(CorrectionDataFormat.RTCM22, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM22);
            Add(CorrectionDataFormat.RTCM23, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM23);
            Add(CorrectionDataFormat.RTCM30, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM30);
            Add(CorrectionDataFormat.RTCM32, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM32);
            Add(CorrectionDataFormat.RTCMFKP, CorrectionDataFormatProxy.CorrectionDataFormat_RTCMFKP);
            Add(CorrectionDataFormat.RTCMVRS, CorrectionDataFormatProxy.CorrectionDataFormat_RTCMVRS);
            Add(CorrectionDataFormat.CMRXVRS, CorrectionDataFormatProxy.CorrectionDataFormat_CMRXVRS);
            Add(CorrectionDataFormat.ATOM_STANDARD, CorrectionDataFormatProxy.CorrectionDataFormat_ATOM_STANDARD);
            Add(CorrectionDataFormat.ATOM_COMPACT, CorrectionDataFormatProxy.CorrectionDataFormat_ATOM_COMPACT);
            Add(CorrectionDataFormat.ATOM_SCOMPACT, CorrectionDataFormatProxy.CorrectionDataFormat_ATOM_SCOMPACT);
        }

        /// <summary>
        /// Because this is an iterator, listSupportedCorrectionDataFormats runs only when the
        /// result is first enumerated, and again on each fresh enumeration. Callers therefore see
        /// the device's list as of that moment, not as of this call.
        /// </summary>
        public static IEnumerable<CorrectionDataFormat> GetCorrectionDataFormats(
            ICorrectionDataSourceAdvancedProxy correctionDataSourceProxy)
        {
            var formatsList = correctionDataSourceProxy.listSupportedCorrectionDataFormats();
            foreach (var v in formatsList)
            {
                yield return Map.MapValueToKey(v);
            }
        }
    }
}
