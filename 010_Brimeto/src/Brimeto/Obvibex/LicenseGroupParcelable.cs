/*
 * Represents a group of licenses for an app, with messages and expiry and field-locking state, and
 * marshals it across Android IPC as a parcelable. On write, the message and license lists are
 * flattened to JSON array strings by EncodeObject. On read, they are rebuilt as
 * LicenseV2MessageParcelable and LicenseInfoParcelable objects, while scalar fields travel as
 * strings and ints. Write and read must keep the same field order. The last three field-locking
 * values are read only while the parcel still has data, so a parcel ending after the licenses
 * yields false, an empty string and 0.
 */
using System;
using Android.OS;
using Org.Json;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Licensing.V2;
using Brimeto.LicensingProxy.Wrapper;
using Message = Brimeto.Licensing.V2.Message;

namespace Brimeto.Obvibex
{
    public class LicenseGroupParcelable : Java.Lang.Object, Android.OS.IParcelable, ILicenseGroup
    {
        /// <summary>
        /// The constructors create these lists and never replace them. Licenses, Messages and
        /// GetLicenses return these same instances, so changes callers make to them show up in what
        /// WriteToParcel encodes.
        /// </summary>
        private List<Message> _messages;
        private List<ILicenseInfo> _licences;
        private string _issued;

        public IList<ILicenseInfo> Licenses
        {
            get{return _licences;}
        }

        public IList<Message> Messages
        {
            get{return _messages;}
        }

        public string Issued { get {return _issued; } set { _issued = value;} }

        /// <summary>
        /// IsAppKnown simply invokes this delegate. The default answers false for any package, and
        /// setting it to null makes IsAppKnown throw.
        /// </summary>
        public Func<string, bool> IsAppKnownFunc { get; set; }
        
        /// <summary>
        /// The interface declares these as methods, so explicit implementations forward to the
        /// settable properties of the same name.
        /// </summary>
        int ILicenseGroup.DaysSinceLastFetched()
        {
            return DaysSinceLastFetched;
        }

        int ILicenseGroup.DaysUntilExpired()
        {
            return DaysUntilExpired;
        }

        public bool IsAppKnown(string callingPackage)
        {
            return IsAppKnownFunc(callingPackage);
        }

        public string Expires {get; set;}
        public string AppID {get; set;}
        public string UserTID {get; set;}
        public bool HasExpired {get; set;}
        public int DaysUntilExpired {get; set;}
        public int DaysSinceLastFetched {get; set;}
        public bool IsFieldLockedToDevice {get; set;}
        public string FieldLockedEndDate {get; set;}
        public int MaxFieldLockingAllowanceInDays {get; set;}

        public IList<ILicenseInfo> GetLicenses()
        {
            return _licences;
        }

        public LicenseGroupParcelable()
        {
            _messages = new List<Message>();
            _licences = new List<ILicenseInfo>();
            IsAppKnownFunc = (callingPackage) => {return false; };
        }

        private LicenseGroupParcelable(Parcel parcel)
        {
            _messages = new List<Message>();
            _licences = new List<ILicenseInfo>();
            IsAppKnownFunc = (callingPackage) => { return false; };
            // Must run after the lists are created, because ReadFromParcel appends to them with
            // AddRange.
            ReadFromParcel(parcel);
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
        {
            // Each write here has a matching read at the same position in ReadFromParcel;
            // reordering one side misaligns every later field.
            dest.WriteString(EncodeObject(_messages));
            dest.WriteString(AppID);
            dest.WriteString(Issued);
            dest.WriteString(Expires);
            dest.WriteString(UserTID);
            // Booleans travel as ints, 1 or 0, and the reader treats only 1 as true.
            dest.WriteInt(HasExpired ? 1 : 0);
            dest.WriteInt(DaysUntilExpired);
            dest.WriteInt(DaysSinceLastFetched);
            dest.WriteString(EncodeObject(_licences));
            // The field-locking values are written last, and the reader reads them only if data
            // remains.
            dest.WriteInt(IsFieldLockedToDevice ? 1 : 0);
            dest.WriteString(FieldLockedEndDate);
            dest.WriteInt(MaxFieldLockingAllowanceInDays);

        }

        private void ReadFromParcel(Parcel parcel)
        {
            _messages.AddRange(DecodeMessages(parcel.ReadString()));
            AppID = parcel.ReadString();
            Issued = parcel.ReadString();
            Expires = parcel.ReadString();
            UserTID = parcel.ReadString();
            HasExpired = parcel.ReadInt() == 1;
            DaysUntilExpired = parcel.ReadInt();
            DaysSinceLastFetched = parcel.ReadInt();
            _licences.AddRange(DecodenLicences(parcel.ReadString()));
            // DataAvail is checked before each of the three reads, and && short-circuits, so no
            // int is consumed once the parcel is exhausted.
            IsFieldLockedToDevice = (parcel.DataAvail() > 0 && parcel.ReadInt() == 1);
            FieldLockedEndDate = (parcel.DataAvail() > 0)  ? parcel.ReadString() : string.Empty;
            MaxFieldLockingAllowanceInDays = (parcel.DataAvail() > 0) ? parcel.ReadInt() : 0;
        }

        /// <summary>
        /// The type parameter named Message shadows the Message alias, so here it stands for any
        /// element type. Each element is matched by runtime type against the two parcelable classes
        /// and converted with its ToJSON. Elements of any other type are left out. The cast goes
        /// through object because an unconstrained type parameter cannot be cast straight to a
        /// class.
        /// </summary>
        private string EncodeObject<Message>(List<Message> objs)
        {
            ArrayList licensesArray = new ArrayList();

            objs.ForEach( o =>
            {
                // properly encode messages
                if (o is LicenseV2MessageParcelable)
                {
                    licensesArray.Add(((LicenseV2MessageParcelable)(object)o).ToJSON());
                    // This return only ends the callback for the current element, not
                    // EncodeObject.
                    return;
                }

                // properly encode licences
                if (o is LicenseInfoParcelable)
                {
                    licensesArray.Add(((LicenseInfoParcelable)(object)o).ToJSON());
                }
            });

            // For two licenses this gives "[{...},{...}]", and an empty list gives "[]", which the
            // decoders read back as zero items.
            var jsonArray = new JSONArray(licensesArray);

            return jsonArray.ToString();
        }

        /// <summary>
        /// Expects the string EncodeObject wrote for messages, a JSON array whose elements are
        /// objects, and rebuilds each element with FromJSON.
        /// </summary>
        private IEnumerable<LicenseV2MessageParcelable> DecodeMessages(string messagesJson)
        {
            var messages = new List<LicenseV2MessageParcelable>();
            var jsonArray = new JSONArray(messagesJson);

            for (int i = 0; i < jsonArray.Length(); i++)
            {
                messages.Add(LicenseV2MessageParcelable.FromJSON((JSONObject)jsonArray.Get(i)));
            }

            return messages;
        }

        private IEnumerable<LicenseInfoParcelable> DecodenLicences(string licences)
        {
            var licenses = new List<LicenseInfoParcelable>();
            var jsonArray = new JSONArray(licences);

            for (int i = 0; i < jsonArray.Length(); i++)
            {
                licenses.Add(LicenseInfoParcelable.FromJSON((JSONObject)jsonArray.Get(i)));
            }

            return licenses;
        }

        public static GenericParcelableCreator<LicenseGroupParcelable> Creator {
            get { return new GenericParcelableCreator<LicenseGroupParcelable>((parcel) => new LicenseGroupParcelable(parcel)); }
        }

        [Java.Interop.ExportField("CREATOR")]
        public static GenericParcelableCreator<LicenseGroupParcelable> GetCreator()
        {
            return Creator;
        }
    }
}
