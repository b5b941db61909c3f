/*
 * Converts a licensing message to and from an Org.Json object. ToJSON writes six fields plus an
 * optional translation-parameter array. FromJSON reads them back, requiring five fields and
 * treating the name and the array as optional.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

using Android.Runtime;
using Java.Lang;
using Org.Json;

using Brimeto.Licensing.V2;

using JObj = Org.Json.JSONObject;
using JArr = Org.Json.JSONArray;


namespace Brimeto.Obvibex
{
    public class LicenseV2MessageParcelable : Message
    {
        const string TranslationParamsPath = "TranslationParams";

        public JObj ToJSON()
        {
            var obj = new JObj();

            obj.Put("Id", this.Id);
            obj.Put("Source", Source);
            obj.Put("Status", Status);
            obj.Put("Detail", Detail);
            obj.Put("Error", Error);
            obj.Put("Name", Name);

            // The array key is written only when non-empty, so a null list and an empty list both
            // produce JSON without it.
            if (TranslationParameters != null && TranslationParameters.Any())
                obj.Put(TranslationParamsPath, new JArr(new Collection<string>(TranslationParameters)));

            return obj;
        }
        public static LicenseV2MessageParcelable FromJSON(JObj o)
        {
            // GetString and GetInt throw JSONException on a missing key, while OptString tolerates
            // one, so only Name may be absent.
            var obj = new LicenseV2MessageParcelable()
            {
                Id = o.GetString("Id"),
                Source = o.GetString("Source"),
                Status = o.GetInt("Status"),
                Detail = o.GetString("Detail"),
                Error = o.GetString("Error"),
                Name = o.OptString("Name")
            };

            // A missing array gives an empty string array rather than null, so callers can
            // enumerate TranslationParameters without a null check.
            obj.TranslationParameters = o.OptJSONArray(TranslationParamsPath)?.ToArray<string>() ?? new string[0];
            
            return obj;
        }
    }
}
