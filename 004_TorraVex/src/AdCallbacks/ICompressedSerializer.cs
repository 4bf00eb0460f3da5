/*
 * Contract for writing an object to a stream and reading one back.
 */
using System.IO;

namespace AdCallbacks
{
    internal interface ICompressedSerializer
    {
        void Serialize(Stream stream, object value);

        object Deserialize(Stream stream);
    }
}
