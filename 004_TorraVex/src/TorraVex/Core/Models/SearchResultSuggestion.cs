using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class SearchResultSuggestion
    {
        public SearchResultSuggestion()
        {

        }

        [ProtoMember(1)]
        public Manga Manga { get; set; }

        /// <summary>
        /// Derived members marked ProtoMember, with empty private setters: they mirror Manga and never hold a value
        /// of their own, with empty strings when Manga is null.
        /// </summary>
        [ProtoMember(2)]
        public string ImageUrl
        {
            get
            {
                if (Manga != null)
                    return Manga.Thumbnail;

                return "";
            }
            private set { }
        }

        [ProtoMember(3)]
        public string Title
        {
            get
            {
                if (Manga != null)
                    return Manga.Title;

                return "";
            }
            private set { }
        }

        [ProtoMember(4)]
        public string Subtitle
        {
            get
            {
                if (Manga != null)
                    return Manga.StringOfGenres;

                return "";
            }
            private set { }
        }
    }
}
