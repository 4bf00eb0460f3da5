// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Platform.IMvxTextSerializer (and the Json plugin's
// converter behind it): objects to and from JSON text with System.Text.Json; a Type travels as its
// assembly-qualified name.
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Cirrious.CrossCore.Platform
{
    public interface IMvxTextSerializer
    {
        T DeserializeObject<T>(string inputText);
        string SerializeObject(object toSerialise);
        object DeserializeObject(Type type, string inputText);
    }

    public class MvxJsonTextSerializer : IMvxTextSerializer
    {
        private sealed class TypeConverter : JsonConverter<Type>
        {
            public override Type Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                var name = reader.GetString();
                return name == null ? null : Type.GetType(name, true);
            }

            public override void Write(Utf8JsonWriter writer, Type value, JsonSerializerOptions options)
            {
                writer.WriteStringValue(value.AssemblyQualifiedName);
            }
        }

        private static readonly JsonSerializerOptions Options = CreateOptions();

        private static JsonSerializerOptions CreateOptions()
        {
            var options = new JsonSerializerOptions { IncludeFields = false };
            options.Converters.Add(new TypeConverter());
            return options;
        }

        public T DeserializeObject<T>(string inputText)
        {
            return JsonSerializer.Deserialize<T>(inputText, Options);
        }

        public object DeserializeObject(Type type, string inputText)
        {
            return JsonSerializer.Deserialize(inputText, type, Options);
        }

        public string SerializeObject(object toSerialise)
        {
            return JsonSerializer.Serialize(toSerialise, toSerialise?.GetType() ?? typeof(object), Options);
        }
    }
}
