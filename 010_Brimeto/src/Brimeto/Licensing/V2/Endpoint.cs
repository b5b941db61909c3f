using System.Net.Http;

namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Licensing endpoint.
  /// </summary>
  public enum Endpoint:int
  {
    /// <summary>
    /// The Licensing Production endpoint.
    /// </summary>
    Production = 0,
    /// <summary>
    /// The Licensing Pre-Production endpoint.
    /// </summary>
    PreProduction = 1,
    /// <summary>
    /// The Licensing Staging endpoint.
    /// </summary>
    Staging = 2,
    /// <summary>
    /// The Licensing Development endpoint.
    /// </summary>
    Development = 3
  }
}
