// Stand-in for Org.Json.JSONObject.getDouble (Mono.Android): a number member as a double.
using System;

namespace Org.Json
{
    public partial class JSONObject
    {
        public double GetDouble(string name) => Convert.ToDouble(JsonValue.AsNumber(Get(name), name), System.Globalization.CultureInfo.InvariantCulture);
    }
}
