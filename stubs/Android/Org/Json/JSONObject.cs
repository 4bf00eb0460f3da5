// Stand-in for Mono.Android's Org.Json.JSONObject: an ordered map of names to JSON values that
// parses and writes JSON text as Android's org.json does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {

        readonly List<string> names = new List<string>();
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public JSONObject() { }

        public JSONObject(string json)
        {
            // As in JSONArray, text after the object throws here, while Android ignores what
            // follows the first value.
            var parsed = new JsonReader(json).ReadValue(true);
            if (!(parsed is JSONObject source))
                throw new JSONException("Value " + json + " cannot be converted to JSONObject");
            foreach (var name in source.names)
                Set(name, source.values[name]);
        }

        protected JSONObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual int Length() => names.Count;

        public virtual bool Has(string name) => name != null && values.ContainsKey(name);

        public virtual bool IsNull(string name) => !Has(name) || values[name] is JsonNull;

        public virtual JSONArray Names()
        {
            if (names.Count == 0)
                return null;
            var array = new JSONArray();
            foreach (var name in names)
                array.Put(name);
            return array;
        }

        public virtual JSONObject Put(string name, bool value) => Set(name, value);

        public virtual JSONObject Put(string name, int value) => Set(name, value);

        public virtual JSONObject Put(string name, long value) => Set(name, value);

        public virtual JSONObject Put(string name, double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
                throw new JSONException("Forbidden numeric value: " + value);
            return Set(name, value);
        }

        public virtual JSONObject Put(string name, string value) => value == null ? Remove(name) : Set(name, value);

        public virtual JSONObject Put(string name, Java.Lang.Object value) => value == null ? Remove(name) : Set(name, JsonValues.FromJava(value));

        JSONObject Remove(string name)
        {
            if (name == null)
                throw new JSONException("Names must be non-null");
            if (values.Remove(name))
                names.Remove(name);
            return this;
        }

        internal JSONObject Set(string name, object value)
        {
            if (name == null)
                throw new JSONException("Names must be non-null");
            if (!values.ContainsKey(name))
                names.Add(name);
            values[name] = value;
            return this;
        }

        object Value(string name)
        {
            if (!Has(name))
                throw new JSONException("No value for " + name);
            return values[name];
        }

        object OptValue(string name) => Has(name) ? values[name] : null;

        public virtual string GetString(string name)
        {
            var value = Value(name);
            return JsonValues.ToText(value) ?? throw JsonValues.Mismatch(name, value, "String");
        }

        public virtual string OptString(string name) => OptString(name, string.Empty);

        public virtual string OptString(string name, string fallback) => JsonValues.ToText(OptValue(name)) ?? fallback;

        public virtual int GetInt(string name)
        {
            var value = Value(name);
            // A long beyond the int range is cast from double here, unlike Android's narrowing to
            // the low 32 bits (see JSONArray.GetInt).
            return (int)(JsonValues.ToDouble(value) ?? throw JsonValues.Mismatch(name, value, "int"));
        }

        public virtual int OptInt(string name, int fallback = 0)
        {
            var number = JsonValues.ToDouble(OptValue(name));
            return number.HasValue ? (int)number.Value : fallback;
        }

        public virtual long GetLong(string name)
        {
            var value = Value(name);
            return value is long l ? l : (long)(JsonValues.ToDouble(value) ?? throw JsonValues.Mismatch(name, value, "long"));
        }

        public virtual long OptLong(string name, long fallback = 0)
        {
            var value = OptValue(name);
            if (value is long l)
                return l;
            var number = JsonValues.ToDouble(value);
            return number.HasValue ? (long)number.Value : fallback;
        }

        public virtual double GetDouble(string name)
        {
            var value = Value(name);
            return JsonValues.ToDouble(value) ?? throw JsonValues.Mismatch(name, value, "double");
        }

        public virtual double OptDouble(string name, double fallback = double.NaN) => JsonValues.ToDouble(OptValue(name)) ?? fallback;

        public virtual bool GetBoolean(string name)
        {
            var value = Value(name);
            return JsonValues.ToBoolean(value) ?? throw JsonValues.Mismatch(name, value, "boolean");
        }

        public virtual bool OptBoolean(string name, bool fallback = false) => JsonValues.ToBoolean(OptValue(name)) ?? fallback;

        public virtual JSONObject GetJSONObject(string name)
        {
            var value = Value(name);
            return value as JSONObject ?? throw JsonValues.Mismatch(name, value, "JSONObject");
        }

        public virtual JSONObject OptJSONObject(string name) => OptValue(name) as JSONObject;

        public virtual JSONArray GetJSONArray(string name)
        {
            var value = Value(name);
            return value as JSONArray ?? throw JsonValues.Mismatch(name, value, "JSONArray");
        }

        public virtual JSONArray OptJSONArray(string name) => OptValue(name) as JSONArray;

        public override string ToString()
        {
            var builder = new StringBuilder();
            Write(builder);
            return builder.ToString();
        }

        internal void Write(StringBuilder builder)
        {
            builder.Append('{');
            for (int i = 0; i < names.Count; i++)
            {
                if (i > 0)
                    builder.Append(',');
                JsonValues.WriteString(builder, names[i]);
                builder.Append(':');
                JsonValues.Write(builder, values[names[i]]);
            }
            builder.Append('}');
        }
    }

    sealed class JsonNull
    {
        public static readonly JsonNull Instance = new JsonNull();

        JsonNull() { }

        public override string ToString() => "null";
    }

    static class JsonValues
    {
        /// <summary>
        /// Android keeps any non-null value as given; here only JSONObject, JSONArray and Integer
        /// keep their kind and anything else becomes its ToString text, so a Java Boolean or Double
        /// is later written as a quoted string.
        /// </summary>
        public static object FromJava(Java.Lang.Object value)
        {
            if (value is JSONObject || value is JSONArray)
                return value;
            if (value is Java.Lang.Integer i)
                return i.IntValue();
            return value.ToString();
        }

        public static JSONException Mismatch(object where, object value, string type)
        {
            return new JSONException("Value " + (value is string s ? s : Text(value)) + " at " + where + " of type " + TypeName(value) + " cannot be converted to " + type);
        }

        static string TypeName(object value)
        {
            switch (value)
            {
                case string _: return "java.lang.String";
                case bool _: return "java.lang.Boolean";
                case int _: return "java.lang.Integer";
                case long _: return "java.lang.Long";
                case double _: return "java.lang.Double";
                case JSONObject _: return "org.json.JSONObject";
                case JSONArray _: return "org.json.JSONArray";
                default: return "org.json.JSONObject$1";
            }
        }

        public static string ToText(object value)
        {
            if (value == null)
                return null;
            return value is string s ? s : Text(value);
        }

        public static double? ToDouble(object value)
        {
            switch (value)
            {
                case int i: return i;
                case long l: return l;
                case double d: return d;
                case string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed): return parsed;
                default: return null;
            }
        }

        public static bool? ToBoolean(object value)
        {
            switch (value)
            {
                case bool b: return b;
                case string s when string.Equals(s, "true", StringComparison.OrdinalIgnoreCase): return true;
                case string s when string.Equals(s, "false", StringComparison.OrdinalIgnoreCase): return false;
                default: return null;
            }
        }

        public static string Text(object value)
        {
            var builder = new StringBuilder();
            Write(builder, value);
            return builder.ToString();
        }

        public static void Write(StringBuilder builder, object value)
        {
            switch (value)
            {
                case null:
                case JsonNull _:
                    builder.Append("null");
                    break;
                case string s:
                    WriteString(builder, s);
                    break;
                case bool b:
                    builder.Append(b ? "true" : "false");
                    break;
                case int i:
                    builder.Append(i.ToString(CultureInfo.InvariantCulture));
                    break;
                case long l:
                    builder.Append(l.ToString(CultureInfo.InvariantCulture));
                    break;
                case double d:
                    // Android writes -0.0 as "-0" and a non-integral or huge value with Java's
                    // Double.toString, such as 1.0E20; here -0.0 gives "0" and the "R" format
                    // gives .NET text such as "1E+20".
                    builder.Append(d == Math.Floor(d) && Math.Abs(d) < 9.2e18 ? ((long)d).ToString(CultureInfo.InvariantCulture) : d.ToString("R", CultureInfo.InvariantCulture));
                    break;
                case JSONObject o:
                    o.Write(builder);
                    break;
                case JSONArray a:
                    a.Write(builder);
                    break;
                default:
                    WriteString(builder, value.ToString());
                    break;
            }
        }

        public static void WriteString(StringBuilder builder, string value)
        {
            builder.Append('"');
            foreach (var c in value)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '/': builder.Append("\\/"); break;
                    case '\t': builder.Append("\\t"); break;
                    case '\b': builder.Append("\\b"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\f': builder.Append("\\f"); break;
                    default:
                        if (c <= 0x1F)
                            builder.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            builder.Append(c);
                        break;
                }
            }
            builder.Append('"');
        }
    }

    /// <summary>Reads JSON text as Android's JSONTokener does (strict enough for real JSON).</summary>
    sealed class JsonReader
    {
        readonly string text;
        int pos;

        public JsonReader(string text)
        {
            this.text = text ?? throw new ArgumentNullException(nameof(text));
        }

        public object ReadValue(bool whole)
        {
            var value = Next();
            if (whole)
            {
                SkipSpace();
                if (pos < text.Length)
                    throw Error("Unexpected text after the value");
            }
            return value;
        }

        JSONException Error(string message) => new JSONException(message + " at character " + pos + " of " + text);

        void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        object Next()
        {
            SkipSpace();
            if (pos >= text.Length)
                throw Error("End of input");
            var c = text[pos];
            switch (c)
            {
                case '{': return ReadObject();
                case '[': return ReadArray();
                case '"':
                case '\'':
                    return ReadString(c);
                default: return ReadLiteral();
            }
        }

        JSONObject ReadObject()
        {
            pos++;
            var result = new JSONObject();
            SkipSpace();
            if (pos < text.Length && text[pos] == '}')
            {
                pos++;
                return result;
            }
            while (true)
            {
                var name = Next();
                if (!(name is string key))
                    throw Error("Names must be strings, but " + name + " is of type " + name?.GetType().Name);
                SkipSpace();
                if (pos >= text.Length || (text[pos] != ':' && text[pos] != '='))
                    throw Error("Expected ':' after " + key);
                pos++;
                if (pos < text.Length && text[pos - 1] == '=' && text[pos] == '>')
                    pos++;
                result.Set(key, Next());
                SkipSpace();
                if (pos >= text.Length)
                    throw Error("Unterminated object");
                var c = text[pos++];
                if (c == '}')
                    return result;
                if (c != ',' && c != ';')
                    throw Error("Unterminated object");
            }
        }

        /// <summary>
        /// Android reads an empty element or a trailing comma, as in [1,,2] or [1,], as a null
        /// entry; here the empty element reaches ReadLiteral and throws "Expected literal value".
        /// </summary>
        JSONArray ReadArray()
        {
            pos++;
            var result = new JSONArray();
            SkipSpace();
            if (pos < text.Length && text[pos] == ']')
            {
                pos++;
                return result;
            }
            while (true)
            {
                result.Add(Next());
                SkipSpace();
                if (pos >= text.Length)
                    throw Error("Unterminated array");
                var c = text[pos++];
                if (c == ']')
                    return result;
                if (c != ',' && c != ';')
                    throw Error("Unterminated array");
            }
        }

        string ReadString(char quote)
        {
            pos++;
            var builder = new StringBuilder();
            while (pos < text.Length)
            {
                var c = text[pos++];
                if (c == quote)
                    return builder.ToString();
                if (c != '\\')
                {
                    builder.Append(c);
                    continue;
                }
                if (pos >= text.Length)
                    break;
                var escaped = text[pos++];
                switch (escaped)
                {
                    case 'u':
                        if (pos + 4 > text.Length)
                            throw Error("Unterminated escape sequence");
                        // Non-hex digits make int.Parse throw FormatException here, where Android
                        // throws a JSONException for an invalid escape sequence.
                        builder.Append((char)int.Parse(text.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        pos += 4;
                        break;
                    case 't': builder.Append('\t'); break;
                    case 'b': builder.Append('\b'); break;
                    case 'n': builder.Append('\n'); break;
                    case 'r': builder.Append('\r'); break;
                    case 'f': builder.Append('\f'); break;
                    default: builder.Append(escaped); break;
                }
            }
            throw Error("Unterminated string");
        }

        object ReadLiteral()
        {
            int start = pos;
            while (pos < text.Length && "{}[]/\\:,=;# \t\f\r\n".IndexOf(text[pos]) < 0)
                pos++;
            var literal = text.Substring(start, pos - start);
            if (literal.Length == 0)
                throw Error("Expected literal value");
            if (string.Equals(literal, "null", StringComparison.OrdinalIgnoreCase))
                return JsonNull.Instance;
            if (string.Equals(literal, "true", StringComparison.OrdinalIgnoreCase))
                return true;
            if (string.Equals(literal, "false", StringComparison.OrdinalIgnoreCase))
                return false;
            // Android reads a literal with no '.' that starts with 0x as hexadecimal and one with
            // a leading 0 as octal, so 017 is 15 there; here 017 is 17 and 0x1F stays a string.
            if (literal.IndexOf('.') < 0 && literal.IndexOf('e') < 0 && literal.IndexOf('E') < 0 &&
                long.TryParse(literal, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var integral))
            {
                if (integral >= int.MinValue && integral <= int.MaxValue)
                    return (int)integral;
                return integral;
            }
            if (double.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                return number;
            return literal;
        }
    }
}
