using Newtonsoft.Json;
using ProtoBuf;
using TorraVex.Core.Services;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class MangaStatistics
    {
        [ProtoMember (1)]
        [JsonProperty("num_views")]
        public int NumViews { get; set; }

        [ProtoMember (2)]
        [JsonProperty("num_reads")]
        public int NumReads { get; set; }

        [ProtoMember (3)]
        public string Language { get; set; }

        /// <summary>
        /// Computed from Language on every read; the empty private setter lets protobuf map
        /// field 4, whose stored value is ignored on load.
        /// </summary>
        [ProtoMember (4)]
        public LanguageCode LanguageCode { get { return LanguageUtil.GetLanguageCode(this.Language); } private set { } }

        [ProtoMember (5)]
        public MangaCollection Recommendations { get; set; }
    }
}
