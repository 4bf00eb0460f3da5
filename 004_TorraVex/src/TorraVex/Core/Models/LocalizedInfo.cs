/*
 * Holds a title, description, thumbnail and image list tagged with a language, plus a list type
 * for several such entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class LocalizedInfo
    {
        [ProtoMember (1)]
        public string Title { get; set; }

        [ProtoMember (2)]
        public string Description { get; set; }

        [ProtoMember (3)]
        public string Language { get; set; }

        [ProtoMember (4)]
        public string Thumbnail { get; set; }

        /// <summary>
        /// The image entries are plain strings, kept in list order by both JSON and protobuf.
        /// </summary>
        [ProtoMember (5)]
        public List<string> Images { get; set; }
    }

    [ProtoContract]
    public class LocalizedInfoCollection : List<LocalizedInfo>
    {
    }
}
