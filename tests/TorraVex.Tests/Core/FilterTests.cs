/*
 * Covers two parts of the library filter. FilterParam.GetParam turns the chosen genres, chapter
 * ranges, statuses and title index, plus a page size and page number, into the portal's query
 * string. FilterViewModel's checked commands keep the "All" row (id -1) and the real rows
 * consistent as the user taps them. Only the second test starts the host, because its view model
 * is built by IoC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Cirrious.CrossCore;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The rules the library's filter rests on: the query a saved filter asks the portal with, and
    /// how taps check the filter's rows.
    /// </summary>
    [Collection("Mvx")]
    public class FilterTests : IDisposable
    {
        readonly TempFolder dataFolder = new TempFolder();

        public void Dispose()
        {
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        [Fact]
        public void TheQueryJoinsGenresSpansChapterRangesSendsTheFirstStatusAndEscapesTheIndex()
        {
            var filter = new FilterParam
            {
                GenreIds = new List<int> { 1, 2 },
                GenreOperator = GenreFilterOperator.And,
                ChapterRangeIds = new List<int> { 2, 3 },
                PublishcationStatus = new List<int> { 1, 2 },
                TitleIndex = "#",
            };
            // A worked example: genres 1 and 2 are joined with "+", and And gives fil_genre_and=1.
            // Range ids 2 and 3 become the span 10+489, "#" is escaped as %23, and size 6 and page
            // 3 follow the sort keys. Of statuses 1 and 2, only 1 is sent.
            Assert.Equal("?fil_genre=1+2&fil_genre_and=1&fil_nchaps=10+489&idx_title=%23&sort=sortName&asc=1&page_size=6&page=3&fil_pubstatus=1",
                filter.GetParam(6, 3));

            // "All" everywhere (null lists, no index) leaves those keys out; the open-ended range sends its minimum.
            Assert.Equal("?fil_genre_and=0&fil_nchaps=500&sort=sortName&asc=1&page_size=6&page=1",
                new FilterParam { ChapterRangeIds = new List<int> { 4 } }.GetParam(6, 1));
        }

        [Fact]
        public void TappingRowsKeepsAllCheckedExactlyWhenNoOtherRowIsAndStatusesAreSingleChoice()
        {
            CoreHost.Start(dataFolder.Path);
            // IocConstruct builds the view model, resolving its constructor dependencies from the
            // registrations CoreHost made.
            var vm = Mvx.IocConstruct<FilterViewModel>();
            // The rows as the view model builds them: "All" (id -1, checked) first.
            Func<int[], List<FilterItem>> rows = ids => new[] { -1 }.Concat(ids).Select(id => new FilterItem { Id = id, IsCheck = id == -1 }).ToList();
            vm.GenreItems = rows(new[] { 1, 2 });
            vm.PublishcationStatusItems = rows(new[] { (int)MangaStatus.Ongoing, (int)MangaStatus.Completed, (int)MangaStatus.Suspended });
            var genres = vm.GenreItems;
            Func<List<FilterItem>, int[]> checkedIds = items => items.Where(i => i.IsCheck).Select(i => i.Id).ToArray();

            Assert.Equal(new[] { -1 }, checkedIds(genres));
            vm.GenreCheckedCommand.Execute(genres[1]);
            vm.GenreCheckedCommand.Execute(genres[2]);
            Assert.Equal(new[] { 1, 2 }, checkedIds(genres));
            // Tapping "All" unchecks rows 1 and 2 and checks "All" again.
            vm.GenreCheckedCommand.Execute(genres[0]);
            Assert.Equal(new[] { -1 }, checkedIds(genres));
            // Checking and then unchecking the only other checked row leaves no real row checked,
            // so "All" is checked again.
            vm.GenreCheckedCommand.Execute(genres[2]);
            vm.GenreCheckedCommand.Execute(genres[2]);
            Assert.Equal(new[] { -1 }, checkedIds(genres));

            var statuses = vm.PublishcationStatusItems;
            // Statuses are single choice: checking Ongoing after Completed leaves only Ongoing.
            // Tapping the checked status again then leaves no row checked at all, and unlike
            // genres, "All" does not come back.
            vm.PublishcationStatusCheckedCommand.Execute(statuses.First(s => s.Id == (int)MangaStatus.Completed));
            vm.PublishcationStatusCheckedCommand.Execute(statuses.First(s => s.Id == (int)MangaStatus.Ongoing));
            Assert.Equal(new[] { (int)MangaStatus.Ongoing }, checkedIds(statuses));
            vm.PublishcationStatusCheckedCommand.Execute(statuses.First(s => s.Id == (int)MangaStatus.Ongoing));
            Assert.Empty(checkedIds(statuses));
        }
    }
}
