/*
 * String constants hold EPSG ids as text in the nested Resource.String class. Each constant's name
 * ends in the same digits as its value, and the constants run in ascending numeric order. Because
 * they are const fields, C# copies their values into every assembly that uses them at compile
 * time. Changing a value therefore reaches callers only after those callers are rebuilt.
 */
namespace Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android
{
    /// <summary>
    /// The driver's string resources: the EPSG ids ITRFTransform maps the reference frames to.
    /// </summary>
    public partial class Resource
    {
        public partial class String
        {
            /// <summary>
            /// To add an id, follow the same pattern: name the constant EpsgId plus the digits,
            /// give it those digits as its string value, and keep it in numeric order.
            /// </summary>
            public const string EpsgId2393 = "2393";
            public const string EpsgId3826 = "3826";
            public const string EpsgId3828 = "3828";
            public const string EpsgId3951 = "3951";
            public const string EpsgId4153 = "4153";
            public const string EpsgId4167 = "4167";
            public const string EpsgId4171 = "4171";
            public const string EpsgId4230 = "4230";
            public const string EpsgId4258 = "4258";
            public const string EpsgId4277 = "4277";
            public const string EpsgId4283 = "4283";
            public const string EpsgId4326 = "4326";
            public const string EpsgId4490 = "4490";
            public const string EpsgId4674 = "4674";
            public const string EpsgId4965 = "4965";
            public const string EpsgId6210 = "6210";
            public const string EpsgId6316 = "6316";
            public const string EpsgId6318 = "6318";
            public const string EpsgId6319 = "6319";
            public const string EpsgId6668 = "6668";
            public const string EpsgId7405 = "7405";
            public const string EpsgId7415 = "7415";
            public const string EpsgId7665 = "7665";
            public const string EpsgId7704 = "7704";
            public const string EpsgId7789 = "7789";
            public const string EpsgId7790 = "7790";
            public const string EpsgId7844 = "7844";
            public const string EpsgId9000 = "9000";
            public const string EpsgId9213 = "9213";
            public const string EpsgId9502 = "9502";
            /// <summary>
            /// The ids stay in numeric order past 9999, so this five-digit 11308 follows the
            /// four-digit 9502.
            /// </summary>
            public const string EpsgId11308 = "11308";
            public const string EpsgId11315 = "11315";
            public const string EpsgId29195 = "29195";
        }
    }
}
