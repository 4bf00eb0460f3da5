/*
 * Adapts protobuf-net to ICompressedSerializer for one type T: the static constructor prepares T's
 * serializer once per closed generic type, and Deserialize reads a T back from the stream.
 */
using ProtoBuf;
using System.IO;

namespace AdCallbacks
{
    internal class ProtoSerializer<T> : ICompressedSerializer where T : class
    {
        static ProtoSerializer()
        {
            Serializer.PrepareSerializer<T>();
        }

        public ProtoSerializer()
        {
        }

        public void Serialize(Stream stream, object data)
        {
            Serializer.Serialize<object>(stream, data);
        }

        public object Deserialize(Stream stream)
        {
            return Serializer.Deserialize<T>(stream);
        }
    }
}
