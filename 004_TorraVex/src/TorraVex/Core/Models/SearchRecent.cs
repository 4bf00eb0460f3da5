/*
 * Protobuf contract holding one recent search keyword as field 1.
 */
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class SearchRecent
    {
        public SearchRecent()
        {

        }

        [ProtoMember(1)]
        public string Keyword { get; set; }
    }
}
