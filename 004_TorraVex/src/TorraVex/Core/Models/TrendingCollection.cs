/*
 * Models a titled, language-tagged collection whose Data property carries its MangaCollection,
 * plus a named list type that ComboCollectionList uses for its trending collections.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class TrendingCollection
    {
        [ProtoMember (1)]
        public string Url { get; set; }

        [ProtoMember (2)]
        public string Title { get; set; }

        [ProtoMember (3)]
        public string Language { get; set; }

        [ProtoMember (4)]
        public MangaCollection Data { get; set; }
    }

    /// <summary>
    /// For serialization purpose
    /// </summary>
    [ProtoContract]
    public class TrendingCollectionList: List<TrendingCollection>
    {
    }
}
