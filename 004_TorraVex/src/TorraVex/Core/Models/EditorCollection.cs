/*
 * Models one editor collection and the MangaCollection it holds for both JSON and protobuf, plus a
 * named list type of such collections.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class EditorCollection
    {
        /// <summary>
        /// Protobuf tags 1 to 10 identify these fields on the wire, so renumbering one breaks
        /// reading data written with the old numbers.
        /// </summary>
        [ProtoMember (1)]
        public int Id { get; set; }

        [ProtoMember (2)]
        public string Url { get; set; }

        [ProtoMember (3)]
        public string Title { get; set; }

        [ProtoMember (4)]
        public string Language { get; set; }

        /// <summary>
        /// Only this property names its JSON key; the others rely on Newtonsoft's default name
        /// matching, and the date stays an unparsed string.
        /// </summary>
        [ProtoMember (5)]
        [JsonProperty("create_date")]
        public string CreateDate { get; set; }

        [ProtoMember (6)]
        public int Ordering { get; set; }

        [ProtoMember (7)]
        public MangaCollection Mangas { get; set; }

        [ProtoMember (8)]
        public bool Enabled { get; set; }

        [ProtoMember (9)]
        public string Description { get; set; }

        [ProtoMember (10)]
        public string Background { get; set; }
    }

    /// <summary>
    /// For serialization purpose
    /// </summary>
    [ProtoContract]
    public class EditorCollectionList: List<EditorCollection>
    {
    }
}
