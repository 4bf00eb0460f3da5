/*
 * Protobuf message with an update count, a total and a manga collection; the member numbers fix
 * the wire format.
 */
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class UpdatedMangasInfo
    {
        [ProtoMember(1)]
        public int Count { get; set; }
        [ProtoMember(2)]
        public int Total { get; set; }
        [ProtoMember(3)]
        public MangaCollection Results { get; set; }
    }
}
