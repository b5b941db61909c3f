using Brimeto.Brasatec;

namespace Catalyst
{
    internal partial class ReferenceFrameInfo
    {
        /// <summary>
        /// The reference system type of an ISO geodetic registry id, as the driver's
        /// transformation factory knows it; 0 when it is unknown.
        /// </summary>
        private int ReferenceSystemTypeFromIso(int isoCode, double epoch)
        {
            var factory = (mSensor.Driver as ITransformationFactoryContainer)?.TransformationFactory;
            if (factory == null)
                return 0;

            int referenceFrameId = factory.GetReferenceFrameIDFromISOId(isoCode);
            return referenceFrameId > 0 ? referenceFrameId : 0;
        }
    }
}
