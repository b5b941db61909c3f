using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Abstract base class for a correction data source based on RTX (Real Time eXtended) technology.
    /// </summary>
    public abstract class CorrectionDataSourceRtxBase : ICorrectionDataSourceRtx
    {
        #region Member data

        /// <summary>
        /// List of supported reference frames.
        /// </summary>
        private readonly IEnumerable<ReferenceFrame> m_ReferenceFrames;

        /// <summary>
        /// Reference frame.
        /// </summary>
        private ReferenceFrame m_ReferenceFrame;

        /// <summary>
        /// List of supported reference frame epochs.
        /// </summary>
        private readonly IEnumerable<ReferenceFrameEpoch> m_ReferenceFrameEpochs;

        /// <summary>
        /// Delegate to get a list of affected tectonic plates by including this correction data source.
        /// </summary>
        private readonly Func<Coordinates, IEnumerable<TectonicPlateInfo>> m_LoadTectonicPlateListDelegate;

        /// <summary>
        /// Tectonic plate (corresponds to the time-dependent reference datum of an RTX correction source and the time-dependent parameters in the eXtended correction message).
        /// </summary>
        private TectonicPlate m_TectonicPlate;

        /// <summary>
        /// Reference frame epoch (corresponds to the time-dependent reference datum of an RTX correction source and the time-dependent parameters in the eXtended correction message).
        /// </summary>
        private ReferenceFrameEpoch m_ReferenceFrameEpoch;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="loadTectonicPlateListDelegate">Method to get a list of affected tectonic plates by including this correction data source.</param>
        /// <param name="referenceFrames">List of supported reference frames.</param>
        /// <param name="supportedReferenceFrameEpochs">List of supported reference frame epochs.</param>
        protected CorrectionDataSourceRtxBase(Func<Coordinates, IEnumerable<TectonicPlateInfo>> loadTectonicPlateListDelegate, IEnumerable<ReferenceFrame> referenceFrames, IEnumerable<ReferenceFrameEpoch> supportedReferenceFrameEpochs)
        {
            // Init data
            m_ReferenceFrames = referenceFrames;
            // The chosen frame always starts as Unknown, even when Unknown is not in the supported
            // frames; callers must set a frame before one is meaningful.
            m_ReferenceFrame = ReferenceFrame.Unknown;
            m_ReferenceFrameEpochs = supportedReferenceFrameEpochs;
            // The supported epochs are enumerated here once to decide the default; a sequence that
            // is already a list is used as is, anything else is copied so a lazy sequence is not
            // walked twice. A null sequence throws here, so the constructor requires a non-null
            // epoch list.
            var referenceFrameEpochs = m_ReferenceFrameEpochs as IList<ReferenceFrameEpoch> ?? m_ReferenceFrameEpochs.ToList();
            // The default epoch depends on what the source supports: if Unknown is one of the
            // supported epochs it is chosen, otherwise Now is used. For example, a list of { Now,
            // Unknown } starts at Unknown, while { Now } alone starts at Now. Now is picked
            // without checking that it is in the list, so an empty list still yields Now.
            this.m_ReferenceFrameEpoch = referenceFrameEpochs.Contains(ReferenceFrameEpoch.Unknown) ? ReferenceFrameEpoch.Unknown : ReferenceFrameEpoch.Now;
            // set delegate
            m_LoadTectonicPlateListDelegate = loadTectonicPlateListDelegate;
        }

        /// <summary>
        /// Type of this instance.
        /// </summary>
        public abstract CorrectionDataSourceType Type { get; }

        /// <summary>
        /// Tectonic plate (corresponds to the time-dependent reference datum of an RTX correction source and the time-dependent parameters in the eXtended correction message).
        /// </summary>
        public virtual TectonicPlate TectonicPlate { get { return m_TectonicPlate; } set { m_TectonicPlate = value; } }

        /// <summary>
        /// Reference frame.
        /// </summary>
        public virtual ReferenceFrame ReferenceFrame { get { return m_ReferenceFrame; } set { m_ReferenceFrame = value; } }

        /// <summary>
        /// List of supported reference frames.
        /// </summary>
        /// <returns>Supported reference frames.</returns>
        public virtual IEnumerable<ReferenceFrame> ListSupportedReferenceFrames() { return m_ReferenceFrames; }

        /// <summary>
        /// Gets whether the passed reference frame is supported or not.
        /// </summary>
        /// <param name="referenceFrame">Check if this reference frame is supported or not.</param>
        /// <returns>Whether the passed reference frame is supported or not.</returns>
        public bool IsSupported(ReferenceFrame referenceFrame) { return ListSupportedReferenceFrames().Contains(referenceFrame); }

        /// <summary>
        /// Reference frame epoch (corresponds to the time-dependent reference datum of an RTX correction source and the time-dependent parameters in the eXtended correction message).
        /// </summary>
        public ReferenceFrameEpoch ReferenceFrameEpoch { get { return m_ReferenceFrameEpoch; } set { m_ReferenceFrameEpoch = value; } }

        /// <summary>
        /// List of supported reference frame epochs.
        /// </summary>
        /// <returns>List of supported reference frame epochs.</returns>
        public IEnumerable<ReferenceFrameEpoch> ListSupportedReferenceFrameEpochs() { return m_ReferenceFrameEpochs; }

        /// <summary>
        /// Gets whether the passed reference frame epoch is supported or not.
        /// </summary>
        /// <param name="referenceFrameEpoch">Check if this reference frame epoch is supported or not.</param>
        /// <returns>Whether the passed reference frame epoch is supported or not.</returns>
        public bool IsSupported(ReferenceFrameEpoch referenceFrameEpoch) { return ListSupportedReferenceFrameEpochs().Contains(referenceFrameEpoch); }

        #region Implementation of ICorrectionDataSourceRtx

        /// <summary>
        /// Gets a list of affected tectonic plates by including this correction data source.
        /// </summary>
        /// <param name="coordinates">List all tectonic plates which are affected by this correction data source.</param>
        /// <returns>List of tectonic plate information.</returns>
        public IEnumerable<TectonicPlateInfo> GetTectonicPlates(Coordinates coordinates) { return m_LoadTectonicPlateListDelegate(coordinates); }

        /// <summary>
        /// Async. Begin of method to get a list of affected tectonic plates by including this correction data source.
        /// </summary>
        /// <param name="coordinates">List all tectonic plates which are affected by this correction data source.</param>
        /// <param name="callback">An System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
        /// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous call.</returns>
        public IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback, object state) { return AsyncHelper.BeginMethod(GetTectonicPlates, coordinates, callback, state); }

        /// <summary>
        /// Async. Begin of method to get a list of affected tectonic plates by including this correction data source.
        /// </summary>
        /// <param name="coordinates">List all tectonic plates which are affected by this correction data source.</param>
        /// <param name="callback">An System.AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous call.</returns>
        public IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback) { return BeginGetTectonicPlates(coordinates, callback, null); }

        /// <summary>
        /// Async. End of method to get a list of affected tectonic plates by including this correction data source.
        /// </summary>
        /// <param name="asyncResult">An System.IAsyncResult that represents the asynchronous call.</param>
        /// <returns>List of tectonic plate information.</returns>
        public IEnumerable<TectonicPlateInfo> EndGetTectonicPlates(IAsyncResult asyncResult) { return AsyncHelper.EndMethod<IEnumerable<TectonicPlateInfo>>(asyncResult); }

        #endregion
    }
}
