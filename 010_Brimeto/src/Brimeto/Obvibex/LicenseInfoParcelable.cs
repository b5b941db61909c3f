/*
 * A plain license record that LicenseGroupParcelable round-trips through JSON. ToJSON writes nine
 * properties under keys matching their names, and FromJSON reads them back and keeps the source
 * object so GetValue can return any key from it. It implements only ILicenseInfo, not IParcelable,
 * and crosses IPC as JSON inside the group. Feature lookup goes to GetLicenseFeatureInfoFunc,
 * which by default returns null for every name.
 */
using System;
using Org.Json;
using Brimeto.Licensing.V2;

namespace Brimeto.Obvibex
{
    public class LicenseInfoParcelable : ILicenseInfo
    {
        /// <summary>
        /// Set only by FromJSON; an instance built with the public constructor keeps null here, so
        /// its GetValue returns null.
        /// </summary>
        private JSONObject jsonObject;

        public string Source { get; set; }
        public string ProductId { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public bool HasExpired { get; set; }
        public string UTCExpiryDateTime { get; set; }
        public string Expires { get; set; }
        public string Type { get; set; }
        public int DaysUntilExpired { get; set; }

        public Func<string, ILicenseFeatureInfo> GetLicenseFeatureInfoFunc { get; set; }

        public string GetValue(string key)
        {
            // GetString throws JSONException when the key is absent from the stored object.
            return jsonObject == null ? null : jsonObject.GetString(key);
        }

        public ILicenseFeatureInfo GetLicenseFeature(string name)
        {
            // Throws if the delegate has been set to null.
            return GetLicenseFeatureInfoFunc(name);
        }

        int ILicenseInfo.DaysUntilExpired()
        {
            return DaysUntilExpired;
        }

        public JSONObject ToJSON()
        {
            JSONObject o = new JSONObject();

            o.Put("Source", Source);
            o.Put("ProductId", ProductId);
            o.Put("Name", Name);
            o.Put("ShortName", ShortName);
            // HasExpired and DaysUntilExpired are stored as a JSON boolean and number, matching
            // the GetBoolean and GetInt reads in FromJSON.
            o.Put("HasExpired", HasExpired);
            o.Put("UTCExpiryDateTime", UTCExpiryDateTime);
            o.Put("Expires", Expires);
            o.Put("Type", Type);
            o.Put("DaysUntilExpired", DaysUntilExpired);

            return o;
        }

        public static LicenseInfoParcelable FromJSON(JSONObject o)
        {
            // Every key is required: GetString, GetBoolean and GetInt throw JSONException when a
            // key is missing, which makes the whole group's license decoding fail.
            return new LicenseInfoParcelable()
            {
                Source = o.GetString("Source"),
                ProductId = o.GetString("ProductId"),
                Name = o.GetString("Name"),
                ShortName = o.GetString("ShortName"),
                HasExpired = o.GetBoolean("HasExpired"),
                UTCExpiryDateTime = o.GetString("UTCExpiryDateTime"),
                Expires = o.GetString("Expires"),
                Type = o.GetString("Type"),
                DaysUntilExpired = o.GetInt("DaysUntilExpired"),
                jsonObject = o
            };
        }

        public LicenseInfoParcelable()
        {
            GetLicenseFeatureInfoFunc = (name) => {
                return null;
            };
        }
    }
}
