/*
 * Checks the grouped lists behind the manga screen. Sources get one header per language, in key
 * order, each followed by its sources sorted by site name. Chapters keep their given order and
 * carry group keys but no header rows. GroupedObservableCollection keeps a group's items and start
 * position right when items outside it are inserted, moved or removed. LanguageUtil maps language
 * ids and codes both ways.
 */
using System;
using System.Linq;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The groups the manga screen's lists are built from: the sources list (one header a
    /// language, sources by site name, as SourceCollectionViewModel builds it) and the chapters
    /// (in their order, no headers); a header names its language through LanguageUtil.
    /// </summary>
    public class MangaScreenGroupingTests
    {
        static SourceManga Source(int id, string language, string site) =>
            new SourceManga { Id = id, Language = language, MangaSite = new MangaSite { Name = site } };

        [Fact]
        public void SourcesGetOneHeaderPerLanguageInKeyOrderAndTheirSitesInNameOrder()
        {
            var sources = new[] { Source(1, "VI", "Trang"), Source(2, "EN", "Paper"), Source(3, "EN", "Ink"), Source(4, "IT", "Fumetto") };

            // The clone is read as one flat list that holds a GroupMetaItem for each header.
            var groups = SourceMangaCollection.CreateAndGroupsByLanguage(sources).Clone<GroupedObservableCollection>(true);

            var rows = groups.Select(o => o is GroupedObservableCollection.GroupMetaItem meta ? (string)meta.Key : "#" + ((SourceManga)o).Id);
            // Under EN, Ink (3) comes before Paper (2) by site name; the languages run EN, IT, VI.
            Assert.Equal(new[] { "EN", "#3", "#2", "IT", "#4", "VI", "#1" }, rows);
        }

        [Fact]
        public void ChapterGroupsKeepTheChaptersInTheirOrderWithoutHeaders()
        {
            // Chapter ids run from 45 down to 1.
            var chapters = Enumerable.Range(1, 45).Select(i => new Chapter { Id = 46 - i }).ToList();

            var groups = ChapterCollection.CreateChapterGroups(chapters);

            Assert.Equal(chapters.Cast<object>(), groups);
            // The flat list holds only chapters, yet the 45 chapters still carry three group keys.
            Assert.Equal(new object[] { 41, 21, 1 }, groups.GetGroupKeys());
        }

        [Fact]
        public void ItemsOutsideTheGroupsMoveInAndOutWithoutBreakingTheGroups()
        {
            // The list starts as the ungrouped u, followed by group G holding a and b: u, a, b.
            var list = new GroupedObservableCollection(new object[] { "u" });
            list.AddGroup("G", new object[] { "a", "b" });

            // Inserting x at the front gives x, u, a, b, and the group still holds a and b.
            list.Insert(0, "x");
            Assert.Equal(new object[] { "a", "b" }, list.GetItemsOfGroup(0));

            // Moving a (index 2) to the front gives a, x, u, b, so a leaves the group and only b
            // remains.
            list.Move(2, 0);
            Assert.Equal(new object[] { "a", "x", "u", "b" }, list);
            Assert.Equal(new object[] { "b" }, list.GetItemsOfGroup(0));

            // Removing x leaves a, u, b, with the group's start at b's index, 2.
            list.RemoveAt(1);
            Assert.Equal(new object[] { "b" }, list.GetItemsOfGroup(0));
            Assert.Equal(2, list.GetGroupStartItemPosition(0));

            // An empty collection clones to an empty one.
            Assert.Empty(new GroupedObservableCollection().Clone<GroupedObservableCollection>(true));
        }

        [Fact]
        public void ALanguagesIdAndCultureStandAtItsLanguageCode()
        {
            Assert.Equal(LanguageCode.Italian, LanguageUtil.GetLanguageCode("IT"));
            Assert.Equal("it-IT", LanguageCode.Italian.GetCultureInfo().Name);
            // Every enum value must survive GetId followed by GetLanguageCode.
            foreach (LanguageCode code in Enum.GetValues(typeof(LanguageCode)))
                Assert.Equal(code, LanguageUtil.GetLanguageCode(code.GetId()));
        }
    }
}
