/*
 * A list of Manga that protobuf-net can store, with a helper that sorts mangas into alphabetical
 * groups by title. It also defines a paging container that holds a count, next and previous
 * strings, and one MangaCollection of results.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    /// <summary>
    /// ProtoInclude registers AppSettingsData as a subtype under tag 101, so a stored instance is
    /// read back as that type; the tag must stay fixed.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(101, typeof(Services.AppSettingsData))]
    public class MangaCollection : List<Manga>
    {
        public MangaCollection()
        {
        }

        /// <summary>
        /// Copies the items one at a time; a null sequence throws when the loop starts.
        /// </summary>
        public MangaCollection(IEnumerable<Manga> list)
        {
            foreach (var item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Groups by the first non-space character of Title, upper-cased with the invariant
        /// culture. A letter becomes its own group, a digit goes to "0~9", and anything else,
        /// including a null or blank title, goes to "#". For example, "  naruto" falls under "N",
        /// "20th Century" under "0~9" and "(Untitled)" under "#". Mangas are compared by passing
        /// their titles to one shared NaturalComparer.
        /// </summary>
        public static GroupedObservableCollection CreateAndGroupsByAlphabel(IEnumerable<Manga> mangas)
        {
            var naturalComparer = new NaturalComparer();
            return GroupedObservableCollection.CreateAndGroupBy<string, Manga>(mangas, (m, i) =>
            {
                if (string.IsNullOrWhiteSpace(m.Title))
                {
                    return "#";
                }

                // Substring(0, 1) is safe here because a title that is not blank still has at
                // least one character after TrimStart.
                var key = m.Title.TrimStart().Substring(0, 1).ToUpperInvariant();

                var k = key[0];
                if (char.IsDigit(k))
                {
                    return "0~9";
                }

                if (char.IsLetter(k))
                {
                    return key;
                }

                return "#";
            }, true, (s1, s2) => naturalComparer.Compare(s1.Title, s2.Title), true);
        }
    }

    [ProtoContract]
    public class PagingMangaCollection
    {
        private int _count;
        private string _next;
        private string _previous;
        private MangaCollection _results;
          
        public PagingMangaCollection()
        {
        }

        [ProtoMember(1)]
        public int Count
        { 
            get
            {
                return _count;
            }

            set
            {
                _count = value;
            }
        }

        [ProtoMember(2)]
        public string Next
        { 
            get
            {
                return _next;
            }

            set
            {
                _next = value;
            }
        }

        [ProtoMember(3)]
        public string Previous
        { 
            get
            {
                return _previous;
            }

            set
            {
                _previous = value;
            }
        }

        [ProtoMember(4)]
        public MangaCollection Results
        { 
            get
            {
                return _results;
            }

            set
            {
                _results = value;
            }
        }
    }
}
