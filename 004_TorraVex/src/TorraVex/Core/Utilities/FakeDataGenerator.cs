/*
 * Builds in-memory sample models: announcements, editor lists, manga lists and pages,
 * demographics, genres, chapters and source sites. Each method builds new objects on every call.
 * The one piece of shared state is the static Options flags, which steer which page list
 * CreateChapterDetail returns, so set Options before calling it. Random values come from one
 * Random that is passed into CreateRandomDemographic and CreateRandomGenres.
 * CreatePagingMangaCollection and CreateManga share that one Random across all their items. For
 * chapters, CreateChapterCollection stores each id as its Url string, and CreateChapter parses an
 * id back from the last path segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraVex.Core.Utilities
{
    public static class FakeDataGenerator
    {
        /// <summary>
        /// The values are powers of two, so they can be combined with bitwise OR.
        /// CreateChapterDetail tests LongHeight, then Normal, then LongWidth, so when several are
        /// set the earliest in that order wins. RealPageUrl_Number has no branch of its own.
        /// </summary>
        [Flags]
        public enum GeneratorOptions
        {
            RealPageUrl_Number = 1,
            RealPageUrl_LongHeight = 2,
            RealPageUrl_LongWidth = 4,
            RealPageUrl_Normal = 8
        }

        /// <summary>
        /// Static and shared by every caller for the whole process. Its default value is zero,
        /// which matches none of the tests in CreateChapterDetail and selects the ten numbered
        /// pages.
        /// </summary>
        public static GeneratorOptions Options { get; set; }

        public static Models.EditorCollectionList CreateEditorCollectionList()
        {
            var creditCollection = new Models.EditorCollection();
            creditCollection.Enabled = true;
            creditCollection.Title = "Doraemon original editor";
            creditCollection.Description = "The editor who create the beautyful Doraemon";
            // CreateMangaCollection yields 13 mangas, all with the same Id.
            creditCollection.Mangas = CreateMangaCollection();

            var list = new Models.EditorCollectionList();
            // The same instance is added three times, so the list holds three references to one
            // object. Changing the Title through any entry shows up in all three.
            list.Add(creditCollection);
            list.Add(creditCollection);
            list.Add(creditCollection);
            return list;
        }

        public static Models.AnnouncementCollection CreateSystemMessageCollection()
        {
            var systemMessages = new Models.AnnouncementCollection();

            // The lambda captures systemMessages and appends in call order. The result is
            // therefore ordered Normal, Alert, Update, Force. Each dictionary is keyed by culture
            // name, "en" and "zh-CN".
            Action<Dictionary<string,string>,Dictionary<string,string>,string,Models.AnnouncementType,int> addMessage = (Dictionary<string, string> titles, Dictionary<string, string> description, string url, Models.AnnouncementType type, int version) =>
            {
                var cur = new Models.Announcement() { Titles = titles, Descriptions = description, Url = url, Type = type, Version = version };
                systemMessages.Add(cur);
            };

            addMessage(new Dictionary<string, string> { { "en", "Normal Title"} ,{"zh-CN","正常标题" } },
                       new Dictionary<string, string> { { "en", "Normal Description" }, { "zh-CN", "正常描述" } },
                       "www.baidu.com",
                       Models.AnnouncementType.Normal,
                       10001);

            // Reuses version 10001 from the Normal message, so versions are not unique across
            // announcements.
            addMessage(new Dictionary<string, string> { { "en", "Alert Title" }, { "zh-CN", "警告标题" } },
                       new Dictionary<string, string> { { "en", "Alert Description" }, { "zh-CN", "警告描述" } },
                       "www.baidu.com",
                       Models.AnnouncementType.Alert,
                       10001);

            // Only the Update message carries 10002.
            addMessage(new Dictionary<string, string> { { "en", "Update/Patch Title" }, { "zh-CN", "升级/补丁标题" } },
                       new Dictionary<string, string> { { "en", "Update/Patch Description" }, { "zh-CN", "升级/补丁描述" } },
                       "www.baidu.com",
                       Models.AnnouncementType.Update,
                       10002);

            // Force carries the highest version, 10003.
            addMessage(new Dictionary<string, string> { { "en", "Force Title" }, { "zh-CN", "强制标题" } },
                       new Dictionary<string, string> { { "en", "Force Description" }, { "zh-CN", "强制描述" } },
                       "www.baidu.com",
                       Models.AnnouncementType.Force,
                       10003);


            return systemMessages;
        }

        #region client

        public static Models.MangaCollection CreateSortedMangaCollection()
        {
            Models.MangaCollection mangas = new Models.MangaCollection();
            var rd = new Random();

            // Only Thumbnail is set, and it takes the second argument, the label such as "new",
            // not the file name. Thirteen entries are added in the order written.
            Action<string,string> AddSortedManga = (string images,string imagesAndLabel) =>
            {
                Models.Manga curMangaFake = new Models.Manga(){  Thumbnail = imagesAndLabel};
                mangas.Add(curMangaFake);
            };
            AddSortedManga("normal.png", "normal");
            AddSortedManga("decrease.png", "decrease");
            AddSortedManga("not_changed.png", "not_changed");

            AddSortedManga("new.png", "new");
            AddSortedManga("normal.png", "normal");
            AddSortedManga("special.png", "special");

            AddSortedManga("users.png", "users");
            AddSortedManga("extra.png", "extra");

            AddSortedManga("decrease.png", "decrease");
            AddSortedManga("normal.png", "normal");

            AddSortedManga("new.png", "new");
            AddSortedManga("not_changed.png", "not_changed");

            AddSortedManga("decrease.png", "decrease");

            return mangas;
                        
        }


        public static Models.MangaCollection CreateMangaCollection()
        {
            var mangas = new Models.MangaCollection();
            var rd = new Random();

            Action<string,string> AddManga = (string images, string imagesAndLabel) =>
            {
                // Every entry gets the same Id 32502 and the same two url strings; only Thumbnail
                // differs. Code that looks mangas up by Id will see 13 matches.
                Models.Manga curMangaFake = new Models.Manga()
                {
                    Id = 32502,
                    Url = "manga_url",
                    UrlSourcemangas = "sourcemangas_url",
                    Thumbnail = imagesAndLabel
                };
                mangas.Add(curMangaFake);
            };

            AddManga("normal.png", "normal");
            AddManga("normal.png", "normal");

            AddManga("users.png", "users");
            AddManga("new.png", "new");

            AddManga("decrease.png", "decrease");
            AddManga("not_changed.png", "not_changed");

            AddManga("extra.png", "extra");
            AddManga("decrease.png", "decrease");

            AddManga("decrease.png", "decrease");
            AddManga("special.png", "special");

            AddManga("normal.png", "normal");
            AddManga("new.png", "new");

            AddManga("not_changed.png", "not_changed");

            return mangas;
        }

        public static Models.PagingMangaCollection CreatePagingMangaCollection()
        {
            Action<string,string> AddPagedManga;

            // One Random serves all 30 items so their demographics and genres vary. Creating a new
            // Random per item in a tight loop can repeat the same seed on the .NET Framework and
            // give identical values.
            var random = new Random();

            var paging = new Models.PagingMangaCollection();
            paging.Results = new Models.MangaCollection();
            AddPagedManga = (string images, string imagesAndLabel) =>
            {
                // Url joins a fixed host prefix with the file name from the first argument, for
                // example "users.png". Thumbnail takes the label from the second argument.
                Models.Manga curMangaFake = new Models.Manga() {
                    Thumbnail = imagesAndLabel,
                    Demographic = CreateRandomDemographic(random),
                    Genres = CreateRandomGenres(random),
                    Url = "http://10.0.2.2:8000/" + images,
                };
                paging.Results.Add(curMangaFake);               
            };
                       
            AddPagedManga("normal.png", "normal");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("users.png", "users");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("new.png", "new");
            AddPagedManga("not_changed.png", "not_changed");
            AddPagedManga("extra.png", "extra");
            AddPagedManga("decrease.png", "decrease");
            AddPagedManga("decrease.png", "decrease");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("new.png", "new");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("users.png", "users");
            AddPagedManga("new.png", "new");
            AddPagedManga("not_changed.png", "not_changed");

            // This block repeats the first fifteen calls exactly, giving 30 results in all.
            AddPagedManga("normal.png", "normal");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("users.png", "users");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("new.png", "new");
            AddPagedManga("not_changed.png", "not_changed");
            AddPagedManga("extra.png", "extra");
            AddPagedManga("decrease.png", "decrease");
            AddPagedManga("decrease.png", "decrease");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("new.png", "new");
            AddPagedManga("normal.png", "normal");
            AddPagedManga("users.png", "users");
            AddPagedManga("new.png", "new");
            AddPagedManga("not_changed.png", "not_changed");

            // Count is read after all adds, so it is 30 here.
            paging.Count = paging.Results.Count;

            // With both links null, clients treat the result as a single page with nothing before
            // or after it.
            paging.Next = null;
            paging.Previous = null;

            return paging;
        }

        public static Models.Manga CreateManga()
        {
            // The same Random feeds both the demographic and the genres below.
            Random rd = new Random();

            // Builds one manga with a single English LocalizedInfo holding three image names. Its
            // demographic and genres are drawn at random.
            var curMangaFake = new Models.Manga()
            {
                Thumbnail = "decrease.png",
                LocalizedInfos = new Models.LocalizedInfoCollection() { new Models.LocalizedInfo() {
                    Title = "sampleMSangaTitle",
                    Language="en",
                    Description = "Translate the description of manga to simplified Chinese descirbing the whole story within in 300 to 500 word about A young girl and robot walk back in time in Tokyo,Japan to change a boy into a better person who later becomes the country's Propreminster,but he must die to become a better person" ,
                    Images = new List<string>(){"pic_1.jpg","pic_2.jpg","pic_3.jpg"}
                } },
                Demographic = CreateRandomDemographic(rd),
                Genres = CreateRandomGenres(rd),
                Publisher = new Models.Publisher()
                {
                    Name = "MoMo Book Culture Corp",
                    Description = "Good at publishing manga and some essays"
                },
                Url = "http://10.0.2.2:8000/sample_manga.json",
            };

            return curMangaFake;
        }

        public static Models.Demographic CreateRandomDemographic(Random rd)
        {
            // The upper bound of Next is exclusive, so the Id is 1, 2 or 3. Only Id is set; Name
            // stays unset.
            var curId = rd.Next(1, 4);

            var curDemograhpic = new Models.Demographic()
            {
                Id = curId,
            };

            return curDemograhpic;
        }

        public static Models.DemographicCollection CreateDemographicCollection()
        {
            var demographics = new Models.DemographicCollection();

            Action<int,string> AddDemographic = (int id,string name) =>
            {
                var curDemograhpic = new Models.Demographic()
                {
                    Id = id,
                    Name = name,
                };

                demographics.Add(curDemograhpic);
            };

            // Seven demographics, ids 1 through 7, all named "normal". CreateRandomDemographic
            // only ever produces ids 1 to 3 of these.
            AddDemographic(1, "normal");
            AddDemographic(2, "normal");
            AddDemographic(3, "normal");
            AddDemographic(4, "normal");
            AddDemographic(5, "normal");
            AddDemographic(6, "normal");
            AddDemographic(7, "normal");

            return demographics;
        }

        public static Models.GenreCollection CreateRandomGenres(Random rd)
        {
            var genreCollection = new Models.GenreCollection();

            // The upper bound is exclusive, so a manga gets between 3 and 7 genre entries. For
            // example, a draw of 5 runs the loop five times.
            var number = rd.Next(3, 8);
            for (var i = 0; i < number; i++)
            {
                // Ids fall in 1 to 34, so genre 35 is never picked. Each draw is independent, so
                // torravex can hold the same genre twice.
                var curId = rd.Next(1, 35);

                var curGenre = new Models.Genre()
                {
                    Id = curId,
                };

                genreCollection.Add(curGenre);

            }

            return genreCollection;
        }


        public static Models.GenreCollection CreateGenreCollection()
        {
            var genres = new Models.GenreCollection();

            Action<int,string> AddGenre = (int id,string name) =>
            {
                var curGenre = new Models.Genre()
                {
                    Id = id,
                    Name = name,
                };

                genres.Add(curGenre);
            };

            // Ids run 1 through 35 without gaps. Only ids 2 to 9 have distinct names; the rest are
            // "normal".
            AddGenre(1, "normal");
            AddGenre(2, "Action");
            AddGenre(3, "Adventure");
            AddGenre(4, "History");
            AddGenre(5, "Lolita");
            AddGenre(6, "Magic");
            AddGenre(7, "Onmyoji(Yin-Yang Master)");
            AddGenre(8, "Police");
            AddGenre(9, "School Life");
            AddGenre(10, "normal");
            AddGenre(11, "normal");
            AddGenre(12, "normal");
            AddGenre(13, "normal");
            AddGenre(14, "normal");
            AddGenre(15, "normal");
            AddGenre(16, "normal");
            AddGenre(17, "normal");
            AddGenre(18, "normal");
            AddGenre(19, "normal");
            AddGenre(20, "normal");
            AddGenre(21, "normal");
            AddGenre(22, "normal");
            AddGenre(23, "normal");
            AddGenre(24, "normal");
            AddGenre(25, "normal");
            AddGenre(26, "normal");
            AddGenre(27, "normal");
            AddGenre(28, "normal");
            AddGenre(29, "normal");
            AddGenre(30, "normal");
            AddGenre(31, "normal");
            AddGenre(32, "normal");
            AddGenre(33, "normal");
            AddGenre(34, "normal");
            AddGenre(35, "normal");

            return genres;
        }

        public static Models.Chapter CreateChapter(string url)
        {
            // Takes the text after the last '/'. For example, "chapters/42" gives "42", and a bare
            // "100" gives "100". A trailing '/' leaves an empty segment, and a non-numeric segment
            // also makes int.Parse throw FormatException.
            var id = url.Split('/').Last();

            // Only Id and an empty Pages list are set; titles and url stay unset.
            var curChapterFake = new Models.Chapter()
            {
                Id = int.Parse(id),
                Pages = new List<string>(),
            };

            return curChapterFake;
        }


        public static Models.Chapter CreateChapterDetail(string chapterId)
        {
            // RawTitle has no space, so id "7" becomes "Chapter7". Url holds the id string,
            // matching CreateChapterCollection. Id itself is left at its default.
            var curChapterFake = new Models.Chapter()
            {
                RawTitle = "Chapter" + chapterId,
                Url = chapterId,
                Pages = new List<string>(),
            };


            // Each test masks one bit, so other bits set alongside it do not matter. Order decides
            // the result when several are set.
            if ((Options & GeneratorOptions.RealPageUrl_LongHeight) == GeneratorOptions.RealPageUrl_LongHeight)
            {
                curChapterFake.Pages.Add("http://10.0.2.2:8000/images/ch/000.jpg");
                curChapterFake.Pages.Add("http://10.0.2.2:8000/images/ch/001.jpg");
            }
            else if ((Options & GeneratorOptions.RealPageUrl_Normal) == GeneratorOptions.RealPageUrl_Normal)
            {
                curChapterFake.Pages.Add("http://10.0.2.2:8000/images/cn/000.png");
                curChapterFake.Pages.Add("http://10.0.2.2:8000/images/cn/001.png");
                curChapterFake.Pages.Add("http://10.0.2.2:8000/images/cn/002.png");
                curChapterFake.Pages.Add("http://10.0.2.2:8000/images/cn/002.png");
            }
            else if ((Options & GeneratorOptions.RealPageUrl_LongWidth) == GeneratorOptions.RealPageUrl_LongWidth)
            {
                
            }
            else
            {
                // Reached when Options is zero or carries only RealPageUrl_Number. It adds ten
                // pages named "0" through "9".
                for (int i = 0; i < 10; i++)
                {
                    curChapterFake.Pages.Add(i.ToString());
                }
            }

            return curChapterFake;
        }

        public static Models.ChapterCollection CreateChapterCollection(Models.SourceManga sourceManga = null)
        {
            Models.ChapterCollection chapterCollection = new Models.ChapterCollection();
            // The default is null, so a collection can exist with no source manga attached.
            chapterCollection.SourceManga = sourceManga;

            // Counts down, so the collection holds 100 chapters ordered from id 100 to id 1. Each
            // Url is the id as text, which CreateChapter can parse back.
            for (int id = 100; id > 0; id--)
            {
                var curChapterFake = new Models.Chapter()
                {
                    RawTitle = "Chapter" + id,
                    Id = id,
                    Url = id.ToString(),
                    Pages = new List<string>(),
                };
                chapterCollection.Add(curChapterFake);
            }

            return chapterCollection;
        }


        public static Models.SourceMangaCollection CreateSourceCollection(Models.Manga manga = null)
        {
            Models.SourceMangaCollection sourceMangas = new Models.SourceMangaCollection();

            // The default is null, leaving the back link empty.
            sourceMangas.Manga = manga;

            // A new site list is built on each call, so the sources here never share MangaSite
            // objects with another call.
            var mangaSites = CreateMangaSiteCollection();

            Action<int, string,string,Models.MangaSite> AddSourceManga = (int id, string title, string language, Models.MangaSite mangaSite) =>
            {
                Models.SourceManga curSouceMangaFake = new Models.SourceManga()
                {
                    Id = id,
                    Title = title,
                    Language = language,
                    MangaSite = mangaSite,
                };

                sourceMangas.Add(curSouceMangaFake);
            };
            // One source per site, four in all. Each copies the site's Id and Language, uses the
            // site Name as its Title, and keeps a reference to the site.
            foreach (var v in mangaSites)
            {
                AddSourceManga(v.Id, v.Name, v.Language, v);
            }

            return sourceMangas;
        }

        public static List<Models.MangaSite> CreateMangaSiteCollection()
        {
            List<Models.MangaSite> mangaSites = new List<Models.MangaSite>();

            Action<int, string,string,string> AddMangaSite = (int id, string name,string homepage,string language) =>
            {
                Models.MangaSite cur = new Models.MangaSite()
                {
                    Id = id,
                    Name = name,
                    HomePage = homepage,
                    Language = language,
                };
                mangaSites.Add(cur);
            };
            // Four sites with ids 1 to 4. The first two use language "en" and the last two "cn".
            AddMangaSite(1, "17MH", "http://17mh.com", "en");
            AddMangaSite(2, "COMIC278", "http://comic278.com", "en");
            AddMangaSite(3, "DIYITIAN", "http://diyitian.com", "cn");
            AddMangaSite(4, "GUFENGMH", "http://gufengmh.com", "cn");

            return mangaSites;
        }
        #endregion
    }





}
