/*
 * Describes newly added chapters for one title on one site: MangaNewInfo carries the title and
 * site details plus a list of MangaNewChapterInfo entries, each with its own id, title and
 * creation time.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class MangaNewChapterInfo
    {
        [ProtoMember (1)]
        public int Id { get; set; }

        /// <summary>
        /// The JSON "create" value goes through UnixDateTimeConverter instead of default date
        /// parsing, while protobuf stores the resulting DateTime.
        /// </summary>
        [ProtoMember (2)]
        [JsonProperty(PropertyName="create")]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime CreateTime { get; set; }

        [ProtoMember (3)]
        public string Title { get; set; }
    }


    [ProtoContract]
    public class MangaNewInfo
    {
        [ProtoMember (1)]
        public int Id { get; set; }

        [ProtoMember (2)]
        public string Title { get; set; }

        [ProtoMember (3)]
        [JsonProperty(PropertyName="site_id")]
        public int SiteId { get; set; }

        [ProtoMember (4)]
        [JsonProperty(PropertyName="site_name")]
        public string SiteName { get; set; }

        /// <summary>
        /// Filled from the JSON key new_chaps.
        /// </summary>
        [ProtoMember (5)]
        [Newtonsoft.Json.JsonProperty("new_chaps")]
        public List<MangaNewChapterInfo> NewChaps { get; set; }
    }
}
