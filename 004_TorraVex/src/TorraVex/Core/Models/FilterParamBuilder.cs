/*
 * Collects filter values in a dictionary keyed by query-parameter prefix, then Get joins every
 * prefix-value pair with '&' behind a question mark. Each setter returns the builder, so calls
 * chain. Setters that use Dictionary.Add throw if called twice on one builder. The list setters
 * and the single-id overloads merge repeated calls into one '+'-joined value, while ChapterRange
 * and PublishcationStatus overwrite.
 */
using TorraVex.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;


namespace TorraVex.Core.Models
{
    public class FilterParamBuilder
    {
        private const string QUESTION_MARK = "?";
        private const string FILTER_GENRE = "fil_genre=";
        private const string LANG = "lang=";
        private const string FILTER_GENRE_AND = "fil_genre_and=";
        private const string FILTER_DEMOGRAPHICS = "fil_demo=";
        private const string FILTER_MANGA_TYPE = "fil_type=";
        private const string FILTER_CHAPTER = "fil_nchaps=";
        private const string FILTER_PUBLISHING_STATUS = "fil_pubstatus=";
        private const string FILTER_SITE = "fil_site=";
        private const string ASC = "asc=";
        private const string SORT = "sort=";
        private const string IDX_TITTLE = "idx_title=";
        private const string PAGE = "page=";
        private const string PAGE_SIZE = "page_size=";
        /// <summary>
        /// Each key already ends in '=', so Get can concatenate key and value directly.
        /// </summary>
        private Dictionary<string, string> dict;
        private string url = QUESTION_MARK;
        public FilterParamBuilder()
        {
            dict = new Dictionary<string, string>();
        }

        public FilterParamBuilder Language(LanguageCode? language)
        {
            if (language != null)
            {
                // LanguageUtil.GetId supplies the value; a second call throws because the key is
                // added with Add.
                dict.Add(LANG, LanguageUtil.GetId((LanguageCode)language));
            }
            return this;
        }

        public FilterParamBuilder Genres(IEnumerable<int> genreIds)
        {
            if (genreIds != null)
            {
                // Ids are joined with '+', so [3, 7] becomes "3+7". An empty list still adds the
                // key with an empty value.
                var genre = String.Join("+", genreIds);
                if (!dict.ContainsKey(FILTER_GENRE))
                {
                    dict.Add(FILTER_GENRE, genre);
                }
                else
                {
                    // A repeated call puts the new ids in front: an existing "3+7" plus new [5]
                    // becomes "5+3+7".
                    dict[FILTER_GENRE] = dict[FILTER_GENRE].Insert(0, genre + "+");
                }
            }
            return this;
        }

        public FilterParamBuilder Genres(int genreId)
        {
            // String.Join on a single int yields just its text, so 4 becomes "4".
            var genre = String.Join("+", genreId);
            if (!dict.ContainsKey(FILTER_GENRE))
            {
                dict.Add(FILTER_GENRE, genre);
            }
            else
            {
                dict[FILTER_GENRE] = dict[FILTER_GENRE].Insert(0, genre + "+");
            }
            return this;
        }

        public FilterParamBuilder GenresOperator(GenreFilterOperator? genreOperator)
        {
            if (genreOperator != null)
            {
                // Or maps to "0" and And to "1" through FilterUtil.GetCode.
                dict.Add(FILTER_GENRE_AND, genreOperator.Value.GetCode());
            }
            return this;
        }

        public FilterParamBuilder SortCriteria(string criteria)
        {
            if (criteria != null)
            {
                dict.Add(SORT, criteria);
            }
            return this;
        }

        public FilterParamBuilder Demographics(IEnumerable<int> demographicIds)
        {
            if (demographicIds != null)
            {
                // Joined and merged the same way as genres, with newer ids placed in front of
                // older ones.
                var genre = String.Join("+", demographicIds);
                if (!dict.ContainsKey(FILTER_DEMOGRAPHICS))
                {
                    dict.Add(FILTER_DEMOGRAPHICS, genre);
                }
                else
                {
                    dict[FILTER_DEMOGRAPHICS] = dict[FILTER_DEMOGRAPHICS].Insert(0, genre + "+");
                }
            }
            return this;
        }

        public FilterParamBuilder MangaTypes(IEnumerable<int> mangaTypeIds)
        {
            if (mangaTypeIds != null)
            {
                var genre = String.Join("+", mangaTypeIds);
                if (!dict.ContainsKey(FILTER_MANGA_TYPE))
                {
                    dict.Add(FILTER_MANGA_TYPE, genre);
                }
                else
                {
                    dict[FILTER_MANGA_TYPE] = dict[FILTER_MANGA_TYPE].Insert(0, genre + "+");
                }
            }
            return this;
        }

        public FilterParamBuilder Sites(IEnumerable<int> siteIds)
        {
            if (siteIds != null)
            {
                var genre = String.Join("+", siteIds);
                if (!dict.ContainsKey(FILTER_SITE))
                {
                    dict.Add(FILTER_SITE, genre);
                }
                else
                {
                    dict[FILTER_SITE] = dict[FILTER_SITE].Insert(0, genre + "+");
                }
            }
            return this;
        }

        public FilterParamBuilder Demographics(int? demographicIds)
        {
            if (demographicIds != null)
            {
                if (!dict.ContainsKey(FILTER_DEMOGRAPHICS))
                {

                    dict.Add(FILTER_DEMOGRAPHICS, demographicIds.ToString());
                }
                else
                {
                    // The single id is placed in front of any demographics already present, e.g. 2
                    // before "6" gives "2+6".
                    dict[FILTER_DEMOGRAPHICS] = dict[FILTER_DEMOGRAPHICS].Insert(0, demographicIds + "+");
                }
            }
            return this;
        }

        //chapter range
        public FilterParamBuilder ChapterRange(IEnumerable<int> chapterRangeIds)
        {
            if (chapterRangeIds != null)
            {
                // The values start at opposite extremes so the first valid id sets both; if min is
                // still int.MaxValue afterwards, no id matched.
                int min = int.MaxValue;
                int max = int.MinValue;

                foreach (var chapterRangeId in chapterRangeIds)
                {
                    // Ids larger than the table length are skipped.
                    if (chapterRangeId <= FilterByChapterRange.Ranges.Length)
                    {
                        var range = FilterByChapterRange.Ranges[chapterRangeId - 1];
                        if (min > range.Min)
                        {
                            min = range.Min;
                        }
                        if (max < range.Max)
                        {
                            max = range.Max;
                        }
                    }
                }

                // The value is the lowest minimum, followed by '+' and the span up to the highest
                // maximum when that maximum is finite. Ids 1 and 2 give min 1 and max 99, so
                // "1+98". Ids 2 and 4 reach int.MaxValue, so only "10" is sent. An empty list
                // gives "0".
                var chapterQuery = min == int.MaxValue ? "0" : min.ToString();
                if (max > min && max != int.MaxValue)
                {
                    chapterQuery += "+" + (max - min).ToString();
                }
                // Indexer assignment, so a later call replaces the earlier range instead of
                // throwing.
                dict[FILTER_CHAPTER] = chapterQuery;
            }
            return this;
        }

        public FilterParamBuilder PublishcationStatus(IEnumerable<int> statuses)
        {
            // Null or empty input adds nothing; otherwise only the first status is sent, so [2, 5]
            // gives fil_pubstatus=2.
            if (statuses == null || !statuses.Any())
            {
                return this;
            }
            var status = statuses.FirstOrDefault();
            dict[FILTER_PUBLISHING_STATUS] = status.ToString();
            return this;
        }

        public FilterParamBuilder TitleIndex(string letter)
        {
            if (letter != null)
            {
                // Percent-escaping keeps characters such as a space or '&' from splitting the
                // query, turning them into %20 or %26.
                dict.Add(IDX_TITTLE, Uri.EscapeDataString(letter));
            }
            return this;
        }

        public FilterParamBuilder OrderAscending(bool? isAscend)
        {
            if (isAscend != null)
            {
                // True becomes "1" and false "0"; null adds nothing.
                var value = isAscend.Value ? "1" : "0";
                dict.Add(ASC, value);
            }
            return this;
        }

        public FilterParamBuilder PageIndex(int? index = null)
        {
            // Null, zero and negative indexes add nothing.
            if (index != null && index > 0)
            {
                dict.Add(PAGE, index.ToString());
            }
            return this;
        }

        public FilterParamBuilder PageSize(int? index)
        {
            // Same rule as PageIndex: only a positive size is added.
            if (index != null && index > 0)
            {
                dict.Add(PAGE_SIZE, index.ToString());
            }
            return this;
        }

        public string Get()
        {
            // Each entry becomes key plus value; entries sort=/rating and page=/2 join to
            // "?sort=rating&page=2". An empty builder returns just "?".
            string paramStr = String.Join("&", dict.Select(c => c.Key + c.Value));
            url = "?" + paramStr;
            return url;
        }


    }
}
