// Stand-in for Org.Json.JSONObject, JSONArray and JSONException (Mono.Android): JSON text parsed and written with
// System.Text.Json; values are kept as string, bool, long, double, JSONObject, JSONArray or null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;

namespace Org.Json
{
    public partial class JSONException : Exception
    {
        public JSONException(string message) : base(message)
        {
        }
    }

    public partial class JSONObject
    {
        private readonly List<KeyValuePair<string, object>> _items = new List<KeyValuePair<string, object>>();

        public JSONObject()
        {
        }

        public JSONObject(string json)
        {
            try
            {
                using (var doc = JsonDocument.Parse(json))
                {
                    if (doc.RootElement.ValueKind != JsonValueKind.Object)
                        throw new JSONException("Value " + json + " cannot be converted to JSONObject");
                    Fill(doc.RootElement);
                }
            }
            catch (JsonException e)
            {
                throw new JSONException(e.Message);
            }
        }

        internal void Fill(JsonElement e)
        {
            foreach (var p in e.EnumerateObject())
                Put(p.Name, JsonValue.From(p.Value));
        }

        public JSONObject Put(string name, object value)
        {
            // A null value is stored under the name here, whereas Android's JSONObject.put removes
            // the name when the value is null; a name that is already present keeps its place, and
            // new names are kept in insertion order.
            int i = _items.FindIndex(p => p.Key == name);
            if (i >= 0)
                _items[i] = new KeyValuePair<string, object>(name, value);
            else
                _items.Add(new KeyValuePair<string, object>(name, value));
            return this;
        }

        public bool Has(string name) => _items.Exists(p => p.Key == name);

        public object Opt(string name) => _items.Find(p => p.Key == name).Value;

        private object Get(string name)
        {
            if (!Has(name))
                throw new JSONException("No value for " + name);
            return Opt(name);
        }

        public string GetString(string name) => JsonValue.AsString(Get(name));

        /// <summary>
        /// A member that holds JSON null gives an empty string here, while Android's optString
        /// gives "null" for it, as GetString does in this stub.
        /// </summary>
        public string OptString(string name) => Has(name) && Opt(name) != null ? JsonValue.AsString(Opt(name)) : string.Empty;

        /// <summary>
        /// Convert.ToInt32 rounds a fractional number to the nearest integer, with ties going to
        /// even, so 2.7 gives 3 here, while Android's getInt truncates it to 2.
        /// </summary>
        public int GetInt(string name) => Convert.ToInt32(JsonValue.AsNumber(Get(name), name));

        public bool GetBoolean(string name) => Get(name) is bool b ? b : Get(name) is string s && bool.TryParse(s, out b) ? b : throw new JSONException("Value at " + name + " is not a boolean.");

        public JSONObject GetJSONObject(string name) => Get(name) as JSONObject ?? throw new JSONException("Value at " + name + " is not a JSONObject.");

        public JSONArray OptJSONArray(string name) => Opt(name) as JSONArray;

        public JSONArray Names() => _items.Count == 0 ? null : new JSONArray(_items.ConvertAll(p => p.Key));

        internal void Write(Utf8JsonWriter w)
        {
            w.WriteStartObject();
            foreach (var p in _items)
            {
                w.WritePropertyName(p.Key);
                JsonValue.Write(w, p.Value);
            }
            w.WriteEndObject();
        }

        public override string ToString() => JsonValue.Text(Write);
    }

    public partial class JSONArray
    {
        private readonly List<object> _items = new List<object>();

        public JSONArray(ICollection items)
        {
            foreach (object o in items)
                _items.Add(o);
        }

        public JSONArray(string json)
        {
            try
            {
                using (var doc = JsonDocument.Parse(json))
                {
                    if (doc.RootElement.ValueKind != JsonValueKind.Array)
                        throw new JSONException("Value " + json + " cannot be converted to JSONArray");
                    foreach (var e in doc.RootElement.EnumerateArray())
                        _items.Add(JsonValue.From(e));
                }
            }
            catch (JsonException e)
            {
                throw new JSONException(e.Message);
            }
        }

        public int Length() => _items.Count;

        public object Get(int index) => index >= 0 && index < _items.Count ? _items[index] : throw new JSONException("Index " + index + " out of range [0.." + _items.Count + ")");

        public string GetString(int index) => JsonValue.AsString(Get(index));

        public JSONObject GetJSONObject(int index) => Get(index) as JSONObject ?? throw new JSONException("Value at " + index + " is not a JSONObject.");

        public T[] ToArray<T>() => _items.ConvertAll(o => (T) (typeof(T) == typeof(string) ? JsonValue.AsString(o) : o)).ToArray();

        internal void Write(Utf8JsonWriter w)
        {
            w.WriteStartArray();
            foreach (object o in _items)
                JsonValue.Write(w, o);
            w.WriteEndArray();
        }

        public override string ToString() => JsonValue.Text(Write);
    }

    internal static class JsonValue
    {
        internal static object From(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var o = new JSONObject();
                    o.Fill(e);
                    return o;
                case JsonValueKind.Array:
                    return new JSONArray(e.GetRawText());
                case JsonValueKind.String:
                    return e.GetString();
                case JsonValueKind.Number:
                    return e.TryGetInt64(out long l) ? l : (object) e.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }

        internal static string AsString(object v) => v switch
        {
            null => "null",
            string s => s,
            bool b => b ? "true" : "false",
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => v.ToString(),
        };

        internal static double AsNumber(object v, string name) => v switch
        {
            long l => l,
            int i => i,
            double d => d,
            string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) => d,
            _ => throw new JSONException("Value at " + name + " is not a number."),
        };

        internal static void Write(Utf8JsonWriter w, object v)
        {
            switch (v)
            {
                case null: w.WriteNullValue(); break;
                case string s: w.WriteStringValue(s); break;
                case bool b: w.WriteBooleanValue(b); break;
                case int i: w.WriteNumberValue(i); break;
                case long l: w.WriteNumberValue(l); break;
                case double d: w.WriteNumberValue(d); break;
                case JSONObject o: o.Write(w); break;
                case JSONArray a: a.Write(w); break;
                default: w.WriteStringValue(v.ToString()); break;
            }
        }

        internal static string Text(Action<Utf8JsonWriter> write)
        {
            var ms = new MemoryStream();
            using (var w = new Utf8JsonWriter(ms))
                write(w);
            return Encoding.UTF8.GetString(ms.ToArray());
        }
    }
}
