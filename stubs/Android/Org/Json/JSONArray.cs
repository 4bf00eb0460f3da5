// Stand-in for Mono.Android's Org.Json.JSONArray: an ordered list of JSON values that parses and
// writes JSON text as Android's org.json does.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public class JSONArray : Java.Lang.Object
    {
        readonly List<object> values = new List<object>();

        public JSONArray() { }

        public JSONArray(string json)
        {
            // Text after the array throws here, while Android's JSONTokener reads the first value
            // and ignores the rest, so "[1] x" parses there.
            var parsed = new JsonReader(json).ReadValue(true);
            if (!(parsed is JSONArray source))
                throw new JSONException("Value " + json + " cannot be converted to JSONArray");
            values.AddRange(source.values);
        }

        protected JSONArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual int Length() => values.Count;

        internal void Add(object value) => values.Add(value);

        public virtual JSONArray Put(bool value) { values.Add(value); return this; }

        public virtual JSONArray Put(int value) { values.Add(value); return this; }

        public virtual JSONArray Put(long value) { values.Add(value); return this; }

        public virtual JSONArray Put(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
                throw new JSONException("Forbidden numeric value: " + value);
            values.Add(value);
            return this;
        }

        public virtual JSONArray Put(string value) { values.Add(value ?? (object)JsonNull.Instance); return this; }

        /// <summary>
        /// As with JSONObject.Put, a Java value other than Integer, JSONObject or JSONArray is
        /// stored as its text here, unlike Android.
        /// </summary>
        public virtual JSONArray Put(Java.Lang.Object value) { values.Add(value == null ? JsonNull.Instance : JsonValues.FromJava(value)); return this; }

        public virtual bool IsNull(int index) => index < 0 || index >= values.Count || values[index] is JsonNull;

        object Value(int index)
        {
            if (index < 0 || index >= values.Count)
                throw new JSONException("Index " + index + " out of range [0.." + values.Count + ")");
            return values[index];
        }

        object OptValue(int index) => index < 0 || index >= values.Count ? null : values[index];

        public virtual string GetString(int index)
        {
            var value = Value(index);
            return JsonValues.ToText(value) ?? throw JsonValues.Mismatch(index, value, "String");
        }

        public virtual string OptString(int index) => JsonValues.ToText(OptValue(index)) ?? string.Empty;

        public virtual int GetInt(int index)
        {
            var value = Value(index);
            // Android narrows a long outside the int range to its low 32 bits (4294967296 gives
            // 0); here the cast from double leaves that result unspecified in C#.
            return (int)(JsonValues.ToDouble(value) ?? throw JsonValues.Mismatch(index, value, "int"));
        }

        public virtual long GetLong(int index)
        {
            var value = Value(index);
            return value is long l ? l : (long)(JsonValues.ToDouble(value) ?? throw JsonValues.Mismatch(index, value, "long"));
        }

        public virtual double GetDouble(int index)
        {
            var value = Value(index);
            return JsonValues.ToDouble(value) ?? throw JsonValues.Mismatch(index, value, "double");
        }

        public virtual bool GetBoolean(int index)
        {
            var value = Value(index);
            return JsonValues.ToBoolean(value) ?? throw JsonValues.Mismatch(index, value, "boolean");
        }

        public virtual JSONObject GetJSONObject(int index)
        {
            var value = Value(index);
            return value as JSONObject ?? throw JsonValues.Mismatch(index, value, "JSONObject");
        }

        public virtual JSONObject OptJSONObject(int index) => OptValue(index) as JSONObject;

        public virtual JSONArray GetJSONArray(int index)
        {
            var value = Value(index);
            return value as JSONArray ?? throw JsonValues.Mismatch(index, value, "JSONArray");
        }

        public virtual JSONArray OptJSONArray(int index) => OptValue(index) as JSONArray;

        public override string ToString()
        {
            var builder = new StringBuilder();
            Write(builder);
            return builder.ToString();
        }

        internal void Write(StringBuilder builder)
        {
            builder.Append('[');
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0)
                    builder.Append(',');
                JsonValues.Write(builder, values[i]);
            }
            builder.Append(']');
        }
    }
}
