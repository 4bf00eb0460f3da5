/*
 * Extension methods that turn the genre operator and sort type into the codes FilterParamBuilder
 * puts in the query. Or and And become "0" and "1", and the three sort types become fixed strings.
 * Any other value falls back to the Or code or to "sortName".
 */
using TorraVex.Core.Services;

namespace TorraVex.Core.Models
{
    public static class FilterUtil
    {
        public static string GetCode(this GenreFilterOperator filterOperator)
        {
            switch (filterOperator)
            {
                case GenreFilterOperator.Or:
                    return "0";
                case GenreFilterOperator.And:
                    return "1";
                default:
                    return "0";
            }
        }

        public static string GetCode(this SortType sortType)
        {
            switch (sortType)
            {
                case SortType.Name:
                    return "sortName";
                case SortType.Ranking:
                    return "popular";
                case SortType.Rating:
                    return "rating";
                default:
                    return "sortName";
            }
        }
    }
}
