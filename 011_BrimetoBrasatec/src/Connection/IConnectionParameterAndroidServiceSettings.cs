namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Settings to reach a sensor through an Android service.
    /// </summary>
    public interface IConnectionParameterAndroidServiceSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the Android context binding the service.
        /// </summary>
        object Context { get; set; }

        /// <summary>
        /// Gets or sets the package name of the service.
        /// </summary>
        string PackageName { get; set; }
    }
}
