// Stand-in for the app's portal back end: the made-up catalogue read from data/*.json, its queries
// (filter, sort, page, keyword search, rankings) and the JSON shapes of the app's response models
// (TorraVex.Core.Models: the [JsonProperty] names, otherwise the property names, which Newtonsoft
// matches case-insensitively). Resource URLs are relative (the app appends them to its api base);
// image and share URLs are absolute, built from the request's own scheme and host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PortalServer
{
    public class MetaItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Homepage { get; set; }
        public string Language { get; set; }
    }

    public class MetaData
    {
        public List<MetaItem> Genres { get; set; }
        public List<MetaItem> Demographics { get; set; }
        public List<MetaItem> Types { get; set; }
        public List<MetaItem> Sites { get; set; }
        public List<MetaItem> Publishers { get; set; }
        public List<MetaItem> Authors { get; set; }
    }

    public class LocalizedRecord
    {
        public string Language { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    public class SourceRecord
    {
        public int Id { get; set; }
        public int Site { get; set; }
        public string Language { get; set; }
        public int Quality { get; set; }
        public int Chapters { get; set; }
        public bool Readable { get; set; } = true;
    }

    public class CommentRecord
    {
        public string Author { get; set; }
        public string Message { get; set; }
        public int DaysAgo { get; set; }
    }

    public class MangaRecord
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>[author id, role] pairs; role 0 author, 1 artist (AuthorRole).</summary>
        public List<List<int>> Authors { get; set; }
        public List<int> Genres { get; set; }
        public int Demographic { get; set; }
        public int Type { get; set; }
        public int Publisher { get; set; }
        /// <summary>MangaStatus: 0 ongoing, 1 completed, 2 suspended.</summary>
        public int Status { get; set; }
        public string FirstPublished { get; set; }
        public string LastPublished { get; set; }
        public int CreatedDaysAgo { get; set; }
        public int UpdatedDaysAgo { get; set; }
        public int Views { get; set; }
        public int Reads { get; set; }
        public double Rating { get; set; }
        public List<LocalizedRecord> Localized { get; set; }
        public List<SourceRecord> Sources { get; set; }
        public int PagesPerChapter { get; set; } = 6;
        public List<string> ChapterTitles { get; set; }
        public List<CommentRecord> Comments { get; set; }
    }

    public class EditorPickRecord
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Language { get; set; }
        public int Ordering { get; set; }
        public string CreateDate { get; set; }
        public List<int> Manga { get; set; }
    }

    public class TrendingRecord
    {
        public string Key { get; set; }
        public string Title { get; set; }
        public string Language { get; set; }
        /// <summary>views, reads, updated or rating.</summary>
        public string Sort { get; set; }
    }

    public class BannerRecord
    {
        public string Name { get; set; }
        public int Type { get; set; }
        public int? Manga { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
    }

    public class HomeData
    {
        public List<EditorPickRecord> EditorPicks { get; set; }
        public List<TrendingRecord> Trending { get; set; }
        public List<BannerRecord> Banners { get; set; }
    }

    public class Catalogue
    {
        public const long Day = 86400;
        static readonly JsonSerializerOptions ReadOptions = new JsonSerializerOptions {
            PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
            PropertyNameCaseInsensitive = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true
        };

        public MetaData Meta { get; private set; }
        public List<MangaRecord> Manga { get; private set; }
        public HomeData Home { get; private set; }
        public JsonArray Announcements { get; private set; }
        public JsonObject Config { get; private set; }
        /// <summary>Midnight UTC of the day the server started; the data's "days ago" count back from it.</summary>
        public long Today { get; private set; }

        readonly Dictionary<int, MangaRecord> _byId = new Dictionary<int, MangaRecord>();
        readonly Dictionary<int, Tuple<MangaRecord, SourceRecord>> _sources = new Dictionary<int, Tuple<MangaRecord, SourceRecord>>();

        public static Catalogue Load(string dir)
        {
            var c = new Catalogue();
            c.Meta = Read<MetaData>(dir, "meta.json");
            c.Manga = Read<List<MangaRecord>>(dir, "manga.json");
            c.Home = Read<HomeData>(dir, "home.json");
            var nodeOptions = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            c.Announcements = JsonNode.Parse(File.ReadAllText(Path.Combine(dir, "announcements.json")), null, nodeOptions).AsArray();
            c.Config = JsonNode.Parse(File.ReadAllText(Path.Combine(dir, "config.json")), null, nodeOptions).AsObject();
            c.Today = new DateTimeOffset(DateTime.UtcNow.Date, TimeSpan.Zero).ToUnixTimeSeconds();
            foreach (var m in c.Manga)
            {
                c._byId[m.Id] = m;
                foreach (var s in m.Sources)
                    c._sources[s.Id] = Tuple.Create(m, s);
            }
            return c;
        }

        static T Read<T>(string dir, string file)
        {
            return JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(dir, file)), ReadOptions);
        }

        #region Look-ups and times

        public MangaRecord Find(int id)
        {
            MangaRecord m;
            return _byId.TryGetValue(id, out m) ? m : null;
        }

        public bool FindSource(int sourceId, out MangaRecord manga, out SourceRecord source)
        {
            Tuple<MangaRecord, SourceRecord> t;
            var found = _sources.TryGetValue(sourceId, out t);
            manga = found ? t.Item1 : null;
            source = found ? t.Item2 : null;
            return found;
        }

        /// <summary>Chapter ids are the source id times 1000 plus the chapter number (1-based).</summary>
        public static int ChapterId(SourceRecord s, int number)
        {
            return s.Id * 1000 + number;
        }

        public bool FindChapter(int chapterId, out MangaRecord manga, out SourceRecord source, out int number)
        {
            number = chapterId % 1000;
            return FindSource(chapterId / 1000, out manga, out source) && number >= 1 && number <= source.Chapters;
        }

        public long Created(MangaRecord m)
        {
            return Today - m.CreatedDaysAgo * Day;
        }

        public long Updated(MangaRecord m)
        {
            return Today - m.UpdatedDaysAgo * Day + 60;
        }

        /// <summary>The newest chapter came out at the manga's last update, the ones before it a week apart.</summary>
        public long ChapterTime(MangaRecord m, SourceRecord s, int number)
        {
            return Updated(m) - (s.Chapters - number) * 7 * Day;
        }

        public bool HasNew(MangaRecord m)
        {
            return m.UpdatedDaysAgo < 7;
        }

        IEnumerable<int> NewChapters(MangaRecord m, SourceRecord s)
        {
            return Enumerable.Range(1, s.Chapters).Where(n => ChapterTime(m, s, n) > Today - 7 * Day);
        }

        public int MaxChapters(MangaRecord m)
        {
            return m.Sources.Count == 0 ? 0 : m.Sources.Max(s => s.Chapters);
        }

        static MetaItem Get(List<MetaItem> list, int id)
        {
            return list.FirstOrDefault(x => x.Id == id);
        }

        string LocalTitle(MangaRecord m, string language)
        {
            var l = m.Localized.FirstOrDefault(x => string.Equals(x.Language, language, StringComparison.OrdinalIgnoreCase));
            return l != null ? l.Title : m.Title;
        }

        static string ChapterTitle(MangaRecord m, int number)
        {
            // Chapter.RawTitle: the first line is the title, the second the subtitle.
            var title = "Chapter " + number;
            if (m.ChapterTitles != null && number <= m.ChapterTitles.Count)
                title += "\n" + m.ChapterTitles[number - 1];
            return title;
        }

        #endregion

        #region Queries

        /// <summary>
        /// The FilterParamBuilder keys: fil_genre (ids joined by "+", which arrives as a space),
        /// fil_genre_and (1: every genre, 0: any), fil_demo, fil_type, fil_site, fil_pubstatus,
        /// fil_nchaps ("min" or "min+span" over the largest chapter count) and idx_title (first letter,
        /// "#" for a digit or other sign, anything starting with a digit for digits).
        /// </summary>
        public IEnumerable<MangaRecord> Filter(Func<string, string> query)
        {
            IEnumerable<MangaRecord> list = Manga;
            var genres = Ids(query("fil_genre"));
            if (genres.Count > 0)
                list = query("fil_genre_and") == "1"
                    ? list.Where(m => genres.All(m.Genres.Contains))
                    : list.Where(m => genres.Any(m.Genres.Contains));
            var demographics = Ids(query("fil_demo"));
            if (demographics.Count > 0)
                list = list.Where(m => demographics.Contains(m.Demographic));
            var types = Ids(query("fil_type"));
            if (types.Count > 0)
                list = list.Where(m => types.Contains(m.Type));
            var sites = Ids(query("fil_site"));
            if (sites.Count > 0)
                list = list.Where(m => m.Sources.Any(s => sites.Contains(s.Site)));
            var statuses = Ids(query("fil_pubstatus"));
            if (statuses.Count > 0)
                list = list.Where(m => statuses.Contains(m.Status));
            var chapters = Ids(query("fil_nchaps"));
            if (chapters.Count > 0)
            {
                long min = chapters[0], max = chapters.Count > 1 ? min + chapters[1] : long.MaxValue;
                list = list.Where(m => MaxChapters(m) >= min && MaxChapters(m) <= max);
            }
            var index = query("idx_title");
            if (!string.IsNullOrEmpty(index))
                list = list.Where(m => InTitleIndex(m.Title, index));
            return list;
        }

        public static List<int> Ids(string value)
        {
            var ids = new List<int>();
            if (value == null)
                return ids;
            foreach (var part in value.Split(new[] { ' ', '+', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id;
                if (int.TryParse(part, out id))
                    ids.Add(id);
            }
            return ids;
        }

        static bool InTitleIndex(string title, string index)
        {
            var first = string.IsNullOrEmpty(title) ? ' ' : char.ToUpperInvariant(title.TrimStart()[0]);
            if (char.IsDigit(index[0]))
                return char.IsDigit(first);
            if (index == "#")
                return !char.IsLetter(first);
            return first == char.ToUpperInvariant(index[0]);
        }

        /// <summary>
        /// sortName: A to Z; popular: most viewed first; rating: best rated first; latest: newest update
        /// first. asc=1 (what the app always sends) keeps that order, asc=0 reverses it.
        /// </summary>
        public List<MangaRecord> Sort(IEnumerable<MangaRecord> list, string sort, bool ascending)
        {
            IOrderedEnumerable<MangaRecord> ordered;
            switch (sort)
            {
                case "popular": ordered = list.OrderByDescending(m => m.Views); break;
                case "rating": ordered = list.OrderByDescending(m => m.Rating); break;
                case "latest": ordered = list.OrderByDescending(m => Updated(m)); break;
                default: ordered = list.OrderBy(m => m.Title, StringComparer.OrdinalIgnoreCase); break;
            }
            var sorted = ordered.ThenBy(m => m.Id).ToList();
            if (!ascending)
                sorted.Reverse();
            return sorted;
        }

        /// <summary>Every word of the keyword must appear in a title (any language) or an author's name; titles starting with it come first.</summary>
        public List<MangaRecord> Search(string keyword)
        {
            var words = (keyword ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return new List<MangaRecord>();
            var k = keyword.Trim();
            return Manga
                .Where(m => words.All(w => Haystack(m).Any(h => h.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)))
                .OrderBy(m => Titles(m).Any(t => t.StartsWith(k, StringComparison.OrdinalIgnoreCase)) ? 0 : 1)
                .ThenByDescending(m => m.Views)
                .ToList();
        }

        IEnumerable<string> Titles(MangaRecord m)
        {
            return new[] { m.Title }.Concat(m.Localized.Select(l => l.Title));
        }

        IEnumerable<string> Haystack(MangaRecord m)
        {
            return Titles(m).Concat(m.Authors.Select(a => Get(Meta.Authors, a[0])).Where(a => a != null).Select(a => a.Name));
        }

        public List<MangaRecord> SameAuthor(MangaRecord m)
        {
            var authors = m.Authors.Select(a => a[0]).ToList();
            return Manga.Where(x => x.Id != m.Id && x.Authors.Any(a => authors.Contains(a[0])))
                .OrderByDescending(x => x.Views).ToList();
        }

        /// <summary>Other manga sharing the most genres, then the most viewed.</summary>
        public List<MangaRecord> Recommend(MangaRecord m)
        {
            return Manga.Where(x => x.Id != m.Id && x.Genres.Intersect(m.Genres).Any())
                .OrderByDescending(x => x.Genres.Intersect(m.Genres).Count())
                .ThenByDescending(x => x.Views)
                .Take(8).ToList();
        }

        public List<MangaRecord> Trending(TrendingRecord t)
        {
            switch (t.Sort)
            {
                case "reads": return Manga.OrderByDescending(m => m.Reads).ToList();
                case "updated": return Manga.OrderByDescending(m => Updated(m)).ToList();
                case "rating": return Manga.OrderByDescending(m => m.Rating).ToList();
                default: return Manga.OrderByDescending(m => m.Views).ToList();
            }
        }

        /// <summary>A collection with no language is shown for every language.</summary>
        public static bool ForLanguage(string collectionLanguage, string language)
        {
            return string.IsNullOrEmpty(collectionLanguage) || string.IsNullOrEmpty(language)
                || string.Equals(collectionLanguage, language, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region JSON shapes

        /// <summary>Manga (Manga.cs); the detail (full) also carries its sources.</summary>
        public object MangaJson(MangaRecord m, string b, bool full)
        {
            var sample = m.Sources.FirstOrDefault();
            return new {
                id = m.Id,
                title = m.Title,
                thumbnail = b + "/img/thumb/" + m.Id + ".png",
                url = "manga/" + m.Id,
                url_sourcemangas = "manga/" + m.Id + "/sources",
                url_stats = "manga/" + m.Id + "/stats",
                share_url = b + "/share/manga/" + m.Id,
                localized_info = m.Localized.Select(l => new {
                    title = l.Title,
                    description = l.Description,
                    language = l.Language,
                    thumbnail = b + "/img/thumb/" + m.Id + "-" + l.Language + ".png",
                    images = sample == null ? new List<string>() : Pages(m, sample, 1, b).Take(3).ToList()
                }),
                publication_status = m.Status,
                first_publication_date = m.FirstPublished,
                last_publication_date = m.LastPublished,
                demographic = MetaJson(Get(Meta.Demographics, m.Demographic), "fil_demo"),
                publisher = PublisherJson(Get(Meta.Publishers, m.Publisher)),
                manga_type = TypeJson(Get(Meta.Types, m.Type)),
                genres = m.Genres.Select(g => MetaJson(Get(Meta.Genres, g), "fil_genre")).Where(g => g != null),
                manga_authors = m.Authors.Where(a => Get(Meta.Authors, a[0]) != null).Select(a => new {
                    author = PublisherJson(Get(Meta.Authors, a[0])),
                    role = a.Count > 1 ? a[1] : 0
                }),
                create = Created(m),
                last_update = Updated(m),
                has_new = HasNew(m),
                max_num_chapters = MaxChapters(m),
                new_info = HasNew(m) ? NewInfo(m) : null,
                sources = full ? SourcesJson(m) : null
            };
        }

        public IEnumerable<object> MangaList(IEnumerable<MangaRecord> list, string b)
        {
            return list.Select(m => MangaJson(m, b, false)).ToList();
        }

        /// <summary>MangaNewInfo: per source, the chapters of the last week.</summary>
        List<object> NewInfo(MangaRecord m)
        {
            return m.Sources.Where(s => NewChapters(m, s).Any()).Select(s => (object)new {
                id = s.Id,
                title = LocalTitle(m, s.Language),
                site_id = s.Site,
                site_name = Get(Meta.Sites, s.Site)?.Name,
                new_chaps = NewChapters(m, s).Select(n => new { id = ChapterId(s, n), create = ChapterTime(m, s, n), title = ChapterTitle(m, n) })
            }).ToList();
        }

        /// <summary>Genre and Demographic: id, name, url (the catalogue filtered by it), description.</summary>
        public static object MetaJson(MetaItem x, string filterKey)
        {
            return x == null ? null : new { id = x.Id, name = x.Name, url = "manga?" + filterKey + "=" + x.Id, description = x.Description };
        }

        public static object TypeJson(MetaItem x)
        {
            return x == null ? null : new { id = x.Id, url = "manga?fil_type=" + x.Id, name = x.Name };
        }

        /// <summary>Publisher and AuthorInfo: id, name, description.</summary>
        public static object PublisherJson(MetaItem x)
        {
            return x == null ? null : new { id = x.Id, name = x.Name, description = x.Description };
        }

        public static object SiteJson(MetaItem x)
        {
            return x == null ? null : new { id = x.Id, url = "manga?fil_site=" + x.Id, name = x.Name, homepage = x.Homepage, description = x.Description, language = x.Language };
        }

        /// <summary>SourceMangaCollection.</summary>
        public List<object> SourcesJson(MangaRecord m)
        {
            return m.Sources.Select(s => (object)new {
                id = s.Id,
                url = "sourcemanga/" + s.Id + "/",
                title = LocalTitle(m, s.Language),
                url_chapters = "sourcemanga/" + s.Id + "/chapters",
                description = LocalTitle(m, s.Language) + " on " + Get(Meta.Sites, s.Site)?.Name,
                readable = s.Readable,
                language = s.Language,
                quality = s.Quality,
                chapter_count = s.Chapters,
                manga_site = SiteJson(Get(Meta.Sites, s.Site)),
                has_new = NewChapters(m, s).Any(),
                num_broken_chapters = 0
            }).ToList();
        }

        /// <summary>ChapterCollection, newest chapter first (ChapterCollection.CreateChapterGroups counts from the end).</summary>
        public List<object> ChaptersJson(MangaRecord m, SourceRecord s)
        {
            var list = new List<object>();
            for (int n = s.Chapters; n >= 1; n--)
                list.Add(new { id = ChapterId(s, n), title = ChapterTitle(m, n), url = "chapter/" + ChapterId(s, n), create = ChapterTime(m, s, n), quality = s.Quality });
            return list;
        }

        /// <summary>Chapter with its page images, share links (same count) and the headers the app sends with page requests.</summary>
        public object ChapterJson(MangaRecord m, SourceRecord s, int n, string b)
        {
            var id = ChapterId(s, n);
            return new {
                id = id,
                title = ChapterTitle(m, n),
                url = "chapter/" + id,
                create = ChapterTime(m, s, n),
                quality = s.Quality,
                pages = Pages(m, s, n, b),
                share_pages = Enumerable.Range(1, m.PagesPerChapter).Select(p => b + "/share/chapter/" + id + "/" + p).ToList(),
                headers = new Dictionary<string, string> { { "Referer", b + "/" } }
            };
        }

        static List<string> Pages(MangaRecord m, SourceRecord s, int n, string b)
        {
            return Enumerable.Range(1, m.PagesPerChapter).Select(p => b + "/img/page/" + ChapterId(s, n) + "/" + p + ".png").ToList();
        }

        /// <summary>EditorCollection; size 0 gives every manga of it.</summary>
        public object EditorJson(EditorPickRecord e, string b, int size)
        {
            var mangas = e.Manga.Select(Find).Where(m => m != null);
            return new {
                id = e.Id,
                url = "meta/editorpick/" + e.Id,
                title = e.Title,
                language = e.Language,
                create_date = e.CreateDate,
                ordering = e.Ordering,
                mangas = MangaList(size > 0 ? mangas.Take(size) : mangas, b),
                enabled = true,
                description = e.Description,
                background = b + "/img/collection/" + e.Id + ".png"
            };
        }

        /// <summary>TrendingCollection; size 0 gives the whole ranking.</summary>
        public object TrendingJson(TrendingRecord t, string b, int size)
        {
            var ranking = Trending(t);
            return new {
                url = "meta/trending/" + t.Key,
                title = t.Title,
                language = t.Language,
                data = MangaList(size > 0 ? ranking.Take(size) : ranking, b)
            };
        }

        /// <summary>Banner: the image URL, its type (0 web, 1 image) and the link it opens.</summary>
        public object BannerJson(BannerRecord x, string b)
        {
            var link = x.Manga.HasValue ? b + "/share/manga/" + x.Manga.Value
                : x.Link != null && x.Link.StartsWith("/") ? b + x.Link : x.Link;
            return new {
                name = x.Name,
                url = b + "/img/banner/" + x.Name + ".png",
                type = x.Type,
                info = new { link = link, description = x.Description, title = x.Title }
            };
        }

        /// <summary>MangaStats with the recommendations row.</summary>
        public object StatsJson(MangaRecord m, string b)
        {
            return new {
                manga = m.Id,
                manga_url = "manga/" + m.Id,
                num_views = m.Views,
                num_reads = m.Reads,
                recommendations = MangaList(Recommend(m), b)
            };
        }

        /// <summary>PagingMangaCollection (page from 1); next and previous are relative links made by pageLink.</summary>
        public object Page(List<MangaRecord> all, int page, int size, string b, Func<int, string> pageLink)
        {
            if (page < 1) page = 1;
            if (size < 1) size = 20;
            return new {
                count = all.Count,
                next = (long)page * size < all.Count ? pageLink(page + 1) : null,
                previous = page > 1 ? pageLink(page - 1) : null,
                results = MangaList(all.Skip((page - 1) * size).Take(size), b)
            };
        }

        #endregion
    }
}
