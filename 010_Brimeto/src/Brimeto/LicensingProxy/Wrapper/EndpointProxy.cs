/*
 * Defines four licensing endpoint environments, each mapped to a fixed 32-bit integer code.
 */
namespace Brimeto.LicensingProxy.Wrapper
{
  public enum EndpointProxy
  {
    Production = 1347571524, // 0x50524F44
    Preproduction = 1363232324, // 0x51414644
    Staging = 1398030663, // 0x53544147
    Development = 1411653551, // 0x54241FAF
  }
}
