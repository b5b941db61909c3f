namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a correction data source for
    /// an RTX correction stream.
    /// </summary>
    public interface ICorrectionDataSourceRtx : ICorrectionDataSource
    {
        /// <summary>
        /// Gets or sets the tectonic plate to use for the
        /// internal transformation of <see cref="ReferenceFrame.ITRF2000"/> corrections.
        /// </summary>
        TectonicPlate TectonicPlate { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Rtk.ReferenceFrame"/> to use.
        /// If set to <see cref="ReferenceFrame.None"/>, then an internal reference frame
        /// will be chosen.
        /// </summary>
        ReferenceFrame ReferenceFrame { get; set; }

        /// <summary>
        /// Lists the supported <see cref="ReferenceFrame"/>.
        /// </summary>
        /// <returns>An enumerable list of supported <see cref="ReferenceFrame"/>.</returns>
        IEnumerable<ReferenceFrame> ListSupportedReferenceFrames();

        /// <summary>
        /// Checks whether the passed <see cref="ReferenceFrame"/> is supported.
        /// </summary>
        /// <param name="referenceFrame">The <see cref="ReferenceFrame"/> to check.</param>
        /// <returns><see langword="true"/> if the <see cref="ReferenceFrame"/> is supported, <see langword="false"/> otherwise.</returns>
        bool IsSupported(ReferenceFrame referenceFrame);

        /// <summary>
        /// Gets or sets the <see cref="Rtk.ReferenceFrameEpoch"/> to use.
        /// If set to <see cref="ReferenceFrameEpoch.None"/>, then an internal reference frame epoch
        /// will be chosen.
        /// </summary>
        ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }

        /// <summary>
        /// Lists the supported <see cref="ReferenceFrameEpoch"/>.
        /// </summary>
        /// <returns>An enumerable list of supported <see cref="ReferenceFrameEpoch"/>.</returns>
        IEnumerable<ReferenceFrameEpoch> ListSupportedReferenceFrameEpochs();

        /// <summary>
        /// Checks whether the passed <see cref="ReferenceFrameEpoch"/> is supported.
        /// </summary>
        /// <param name="referenceFrameEpoch">The <see cref="ReferenceFrameEpoch"/> to check.</param>
        /// <returns><see langword="true"/> if the <see cref="ReferenceFrameEpoch"/> is supported, <see langword="false"/> otherwise.</returns>
        bool IsSupported(ReferenceFrameEpoch referenceFrameEpoch);

        /// <summary>
        /// Gets informations about tectonic plates.
        /// </summary>
        /// <param name="coordinates">The position for which to get the information.</param>
        /// <returns>An <see cref="System.Collections.Generic.IEnumerable{T}"/> of
        /// <see cref="TectonicPlateInfo"/>.</returns>
        IEnumerable<TectonicPlateInfo> GetTectonicPlates(Coordinates coordinates);

        /// <summary>
        /// Gets informations about tectonic plates asynchronously.
        /// </summary>
        /// <param name="coordinates">The position for which to get the information.</param>
        /// <param name="callback">The completion callback.</param>
        /// <param name="state">The state object passed to the completion callback.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
        IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback, object state);

        /// <summary>
        /// Gets informations about tectonic plates asynchronously.
        /// </summary>
        /// <param name="coordinates">The position for which to get the information.</param>
        /// <param name="callback">The completion callback.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
        IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to <see cref="BeginGetTectonicPlates(Coordinates, AsyncCallback, object)"/>.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that represents the asynchronous call.</param>
        /// <returns>An <see cref="System.Collections.Generic.IEnumerable{T}"/> of
        /// <see cref="TectonicPlateInfo"/>.</returns>
        IEnumerable<TectonicPlateInfo> EndGetTectonicPlates(IAsyncResult asyncResult);
    }
}
