/*
 * Pairs a serial string with its status; both properties are publicly settable.
 */
namespace Brimeto.Licensing.V2
{
    public class SerialInfo
    {
        public Status Status { get; set; }

        public string Serial { get; set; }
    }
}
