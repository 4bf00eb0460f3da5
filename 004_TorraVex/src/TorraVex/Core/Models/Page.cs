/*
 * Protobuf contracts for a chapter's pages: SkipConstructor means deserialization creates a Page
 * without running its constructor and fills Id, ChapterId and Url from fields 1 to 3.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace TorraVex.Core.Models
{
    [ProtoContract(SkipConstructor = true)]
    public class Page
    {
        public Page(int id, int chapterId, string url)
        {
            this.Id = id;
            this.ChapterId = chapterId;
            this.Url = url;
        }

        [ProtoMember(1)]
        public int Id { get; set; }

        [ProtoMember(2)]
        public int ChapterId { get; set; }

        [ProtoMember(3)]
        public string Url { get; set; }
    }

    [ProtoContract]
    public class PageCollection : List<Page>
    {
        public PageCollection()
        {

        }

        /// <summary>
        /// Each page's Id is its zero-based index in the list, so the second URL gets Id 1, and
        /// every page shares chapterId.
        /// </summary>
        public PageCollection(List<string> pages, int chapterId)
        {
            for (int i = 0; i < pages.Count; i++)
            {
                var page = new Page(i, chapterId, pages[i]);
                this.Add(page);
            }
        }
    }
}
