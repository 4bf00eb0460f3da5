/*
 * Protobuf contract for a content publisher, with Id, Name and Description serialized as fields 1,
 * 2 and 3.
 */
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class Publisher
    {
        public Publisher()
        {

        }
        
        [ProtoMember(1)]
        public int Id { get; set; }

        // The name of the content publisher
        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public string Description { get; set; }
    }
}
