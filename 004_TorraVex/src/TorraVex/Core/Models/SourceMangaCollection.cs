/*
 * A list of SourceManga with a link back to its Manga, plus a helper that groups sources by
 * language.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract()]
    public class SourceMangaCollection : List<SourceManga>
    {
        [JsonIgnore]
        public Manga Manga { get; set; }

        /// <summary>
        /// Groups the sources by Language and compares items by MangaSite.Name. Every source needs
        /// a non-null MangaSite with a non-null Name for CompareTo to work.
        /// </summary>
        public static GroupedObservableCollection CreateAndGroupsByLanguage(IEnumerable<SourceManga> sources)
        {
            return GroupedObservableCollection.CreateAndGroupBy(sources,
              (source, i) =>
                {
                    return source.Language;
                }, true, (a, b) =>
                    {
                        return a.MangaSite.Name.CompareTo(b.MangaSite.Name);
                    }, true);
        }
    }
}
