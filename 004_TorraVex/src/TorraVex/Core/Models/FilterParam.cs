/*
 * Holds a filter selection as a protobuf contract and turns it into a query string. GetParam
 * passes the lists, the genre operator, the title index, the sort code, a fixed ascending flag,
 * the paging values and the publication status through one FilterParamBuilder chain.
 */
using System.Collections.Generic;
using ProtoBuf;
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class FilterParam
    {
        public FilterParam()
        {
        }

        /// <summary>
        /// The ProtoMember numbers are the serialized field tags; changing one stops earlier stored
        /// data from mapping back to the same property.
        /// </summary>
        [ProtoMember(1)]
        public List<int> GenreIds { get; set; }
        [ProtoMember(2)]
        public GenreFilterOperator GenreOperator { get; set; }
        [ProtoMember(3)]
        public List<int> DemographicIds { get; set; }
        [ProtoMember(4)]
        public List<int> MangaTypeIds { get; set; }
        [ProtoMember(5)]
        public List<int> ChapterRangeIds { get; set; }
        [ProtoMember(6)]
        public List<int> SiteIds { get; set; }
        [ProtoMember(7)]
        public string TitleIndex { get; set; }
        [ProtoMember(8)]
        public SortType SortType { get; set; }
        [ProtoMember(9)]
        public List<int> PublishcationStatus { get; set; }

        /// <summary>
        /// Always true, so every query built from this class asks for ascending order with asc=1.
        /// </summary>
        public bool IsAscending
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Null lists and a null title index add nothing, but fil_genre_and, sort and asc are
        /// always added because their values are never null here. Page and page_size are added only
        /// when greater than zero; for example, pageSize 20 with pageIndex 0 sends page_size=20 and
        /// no page.
        /// </summary>
        public string GetParam(int pageSize, int pageIndex)
        {
            var param = new FilterParamBuilder()
                .Genres(GenreIds)
                .GenresOperator(GenreOperator)
                .MangaTypes(MangaTypeIds)
                .ChapterRange(ChapterRangeIds)
                .Sites(SiteIds)
                .TitleIndex(TitleIndex)
                .SortCriteria(this.SortType.GetCode())
                .OrderAscending(IsAscending)
                .PageSize(pageSize)
                .PageIndex(pageIndex)
                .PublishcationStatus(PublishcationStatus)
                .Get();
            return param;
        }
    }

}
