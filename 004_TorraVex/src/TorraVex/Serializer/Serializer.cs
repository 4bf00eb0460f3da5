using System;
using Newtonsoft.Json;

namespace TorraVex.Serializer
{
    /// <summary>
    /// JSON text for objects passed between screens (e.g. a view-model request put in an intent
    /// extra), over Newtonsoft.Json.
    /// </summary>
    public static class Serializer
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string text)
        {
            return JsonConvert.DeserializeObject<T>(text);
        }

        public static object DeserializeObject(string text, Type type)
        {
            return JsonConvert.DeserializeObject(text, type);
        }
    }
}
