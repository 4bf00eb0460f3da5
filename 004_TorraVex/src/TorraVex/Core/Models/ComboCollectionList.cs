/*
 * Pairs an editor collection list with a trending collection list, under protobuf tags 1 and 2 and
 * the JSON keys editor_collections and global_stats.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class ComboCollectionList
    {
        [ProtoMember (1)]
        [JsonProperty("editor_collections")]
        public EditorCollectionList EditorCollections { get; set; }

        [ProtoMember (2)]
        [JsonProperty("global_stats")]
        public TrendingCollectionList TrendingCollections { get; set; }
    }
}
