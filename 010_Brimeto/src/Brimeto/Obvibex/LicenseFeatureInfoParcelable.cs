/*
 * Holds a license feature as a name plus a JSON text payload, and carries both across Android IPC
 * as a parcelable. Data is parsed again on every access: GetDataField reads one field of it as a
 * JSON object, while DataItems parses it as a JSON array and turns each object into a
 * string-to-string dictionary. WriteToParcel and ReadFromParcel must keep the same order, Name
 * then Data. The exported CREATOR field lets Android rebuild instances through the private parcel
 * constructor.
 */
using Android.OS;
using System.Collections.Generic;
using Brimeto.LicensingProxy.Wrapper;

namespace Brimeto.Obvibex
{
    public class LicenseFeatureInfoParcelable : Java.Lang.Object, Android.OS.IParcelable, Brimeto.Licensing.V2.ILicenseFeatureInfo
    {
        public string Name { get; set; }
        public string Data { get; set; }

        public string GetDataField(string fieldName)
        {
            // Parsing happens on each call, so malformed JSON in Data surfaces here as a
            // JSONException.
            var jObj = new Org.Json.JSONObject(Data);

            // A missing field yields an empty string rather than null or an exception, e.g. Data
            // {"seats":"5"} with fieldName "level" returns "".
            if (!jObj.Has(fieldName))
            {
                return "";
            }

            // GetString coerces non-string values to text, so {"seats":5} with fieldName "seats"
            // returns "5".
            return jObj.GetString(fieldName);
        }

        /// <summary>
        /// Recomputed from Data on every read, so each access parses again and returns new
        /// dictionaries.
        /// </summary>
        public System.Collections.Generic.IList<System.Collections.Generic.IDictionary<string, string>> DataItems 
        {
            get { return ParseDataItems(); }
        }

        private System.Collections.Generic.IList<System.Collections.Generic.IDictionary<string, string>> ParseDataItems() {
            var items = new List<System.Collections.Generic.IDictionary<string, string>>();
            var jsonArray = new Org.Json.JSONArray(Data);

            if (jsonArray.Length() != 0) {
                for (int i = 0; i < jsonArray.Length(); i++) {
                    items.Add(DataItemFromJson(jsonArray.GetJSONObject(i)));
                }
            } else {
                var jsonObj = new Org.Json.JSONObject(Data);
                items.Add(DataItemFromJson(jsonObj));
            }

            return items;
        }

        private static System.Collections.Generic.Dictionary<string, string> DataItemFromJson(Org.Json.JSONObject item) {
            var dataItem = new System.Collections.Generic.Dictionary<string, string>();

            Org.Json.JSONArray  jsonNames = item.Names();

            for (int i = 0;i < jsonNames.Length();i++) {
                string name = jsonNames.GetString(i);
                // Every value goes through GetString, so numbers and booleans arrive as their text
                // form.
                dataItem.Add(name, item.GetString(name));
            }

            return dataItem;
        }

        public LicenseFeatureInfoParcelable() { }

        private LicenseFeatureInfoParcelable(Parcel parcel)
        {
            ReadFromParcel(parcel);
        }

        public int DescribeContents()
        {
            // Zero tells Android the parcel carries no file descriptors.
            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            dest.WriteString(Name);
            dest.WriteString(Data);
        }

        private void ReadFromParcel(Parcel parcel)
        {
            Name = parcel.ReadString();
            Data = parcel.ReadString();
        }

        public static GenericParcelableCreator<LicenseFeatureInfoParcelable> Creator { 
            // Each read builds a new creator whose factory calls the private parcel constructor.
            get { return new GenericParcelableCreator<LicenseFeatureInfoParcelable>((parcel) => new LicenseFeatureInfoParcelable(parcel)); }
        }

        /// <summary>
        /// Exposes the creator as the static CREATOR field that Android looks up when unparceling
        /// this type.
        /// </summary>
        [Java.Interop.ExportField("CREATOR")]
        public static GenericParcelableCreator<LicenseFeatureInfoParcelable> GetCreator()
        {
            return Creator;
        }
    }
}
