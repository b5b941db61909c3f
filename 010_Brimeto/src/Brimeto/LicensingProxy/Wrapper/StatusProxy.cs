/*
 * Lists result codes for licensing calls. Zero means success, and every failure code has its top
 * bit set, as in COM HRESULT values.
 */
namespace Brimeto.LicensingProxy.Wrapper
{
    /// <summary>
    /// Backed by uint because each failure value exceeds int.MaxValue; for example, 0x80004005 is
    /// 2147500037.
    /// </summary>
    public enum StatusProxy : uint
    {
        Status_S_OK = 0,
        Status_E_FAIL = 2147500037, // 0x80004005
        Status_E_INVALIDARG = 2147942487, // 0x80070057
        Status_E_LICENSEFILE_NOTFOUND = 2147746305, // 0x80040201
        Status_E_LICENSEFILE_INVALID = 2147746306, // 0x80040202
        Status_E_LICENSEFILE_INVALIDSIGNATURE = 2147746307, // 0x80040203
        Status_E_LICENSEFILE_INVALIDSERIALNUMBER = 2147746308, // 0x80040204
    }
}
