/*
 * Describes one source of a manga on a site and serialises to JSON and ProtoBuf. EnsureId fills a
 * zero Id from the numeric tail of Url.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract()]
    public class SourceManga
    {
        [ProtoMember(1)]
        public int Id { get; set; }
        [ProtoMember(2)]
        public string Url { get; set; }
        [ProtoMember(3)]
        public string Title { get; set; }
        [JsonProperty("url_chapters")]
        [ProtoMember(4)]
        public string UrlChapters { get; set; }
        [ProtoMember(5)]
        public string Description { get; set; }
        [ProtoMember(6)]
        public bool Readable { get; set; }
        [ProtoMember(7)]
        public string Language { get; set; }
        [ProtoMember(8)]
        public int Quality { get; set; }
        [JsonProperty("chapter_count")]
        [ProtoMember(9)]
        public int ChapterCount { get; set; }
        [JsonProperty("manga_site")]
        [ProtoMember(10)]
        public MangaSite MangaSite { get; set; }

		[JsonProperty ("has_new")]
		[ProtoMember(11)]
		public bool HasNew {
			get;
			set;
		}

		[JsonProperty ("num_broken_chapters")]
		[ProtoMember(12)]
		public int NumBrokenChapters {
			get;
			set;
		}

		/// <summary>
		/// Link to the containing collection. JsonIgnore excludes it from JSON, and it has no
		/// ProtoMember, so ProtoBuf skips it too.
		/// </summary>
		[JsonIgnore]
			public SourceMangaCollection SourceMangaCollection { get; set; }

        public void EnsureId()
        {
            // Only a zero Id is replaced, so an Id already set is kept.
            if (Id == 0)
            {
                string id;
                // Url must be non-null here.
                var tokens = Url.Split('/');

                if (tokens != null)
                {
                    // Uses the last '/'-separated segment, or the one before it when Url ends in
                    // '/'. For example, ".../manga/123/" splits to [..., "123", ""], so "123" is
                    // used.
                    id = !string.IsNullOrEmpty(tokens.Last())
                        ? tokens.Last()
                        : tokens.ElementAt((tokens.Count() - 2));
                    // Int32.Parse throws if the chosen segment is not an integer.
                    Id = Int32.Parse(id);
                }
            }
        }
    }
}
