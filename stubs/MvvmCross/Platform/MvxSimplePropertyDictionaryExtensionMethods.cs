// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Platform.MvxSimplePropertyDictionaryExtensionMethods
// and MvxStringToTypeParser: navigation parameters travel as strings; an object's simple public
// properties (string, numbers, bool, enums, Guid, DateTime) become a name -> string dictionary, and
// strings are parsed back into such types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Cirrious.MvvmCross.Platform
{
    public static class MvxSimplePropertyDictionaryExtensionMethods
    {
        public static IDictionary<string, string> ToSimplePropertyDictionary(this object input)
        {
            var result = new Dictionary<string, string>();
            if (input == null)
                return result;
            // The pairs are copied into a new dictionary, whereas MvvmCross hands back the
            // dictionary it was given.
            if (input is IDictionary<string, string> strings)
            {
                foreach (var pair in strings)
                    result[pair.Key] = pair.Value;
                return result;
            }
            foreach (var property in input.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // A property that is not simple is dropped silently, whereas MvvmCross traces each
                // property it cannot serialize.
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || !MvxStringToTypeParser.IsSimple(property.PropertyType))
                    continue;
                result[property.Name] = MvxStringToTypeParser.ToText(property.GetValue(input));
            }
            return result;
        }
    }

    public static class MvxStringToTypeParser
    {
        public static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal)
                || type == typeof(Guid) || type == typeof(DateTime);
        }

        public static string ToText(object value)
        {
            if (value == null)
                return null;
            // Values are written in the invariant culture, and DateTime in round-trip form,
            // whereas MvvmCross uses the value's own ToString, which follows the current culture.
            if (value is DateTime time)
                return time.ToString("o", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static bool TryParse(string text, Type type, out object value)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (text == null)
            {
                value = null;
                return !type.IsValueType || underlying != null;
            }
            type = underlying ?? type;
            try
            {
                if (type == typeof(string) || type == typeof(object))
                    value = text;
                else if (type.IsEnum)
                    value = Enum.Parse(type, text, true);
                else if (type == typeof(Guid))
                    value = Guid.Parse(text);
                else if (type == typeof(DateTime))
                    value = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                else if (type.IsPrimitive || type == typeof(decimal))
                    value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                else
                {
                    value = null;
                    return false;
                }
                return true;
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
            catch (ArgumentException)
            {
            }
            value = null;
            return false;
        }
    }
}
