using System.IO;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The rules under the app's state jobs: which links open a manga (AppLinkUtils with this
    /// machine's link form), and an announcement's use-up count and the choices that start true or
    /// above 0 surviving a save at 0 or false.
    /// </summary>
    public class AppStateRulesTests
    {
        static int MangaIdOf(string url)
        {
            AppLinkUtils.HandleAppLinkUrl(url, out int mangaId);
            return mangaId;
        }

        [Fact]
        public void OnlyALinkOfTheAppsFormWithAnIdNamesAManga()
        {
            Assert.Equal(9, MangaIdOf("manga360://manga?id=D1111"));
            Assert.Equal(0, MangaIdOf("manga360://other?id=D1111"));
            Assert.Equal(0, MangaIdOf("manga360://manga?page=D1111"));
            Assert.Equal(0, MangaIdOf("http://manga/?id=D1111"));
        }

        [Fact]
        public void AnAnnouncementThatHasShownUpLoadsWithNoShowingLeft()
        {
            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(stream, new Announcement { Id = 3, AppearTimes = 0 });
            stream.Position = 0;

            Assert.Equal(0, ProtoBuf.Serializer.Deserialize<Announcement>(stream).AppearTimes);
        }

        static T Reload<T>(T data) where T : SyncableData
        {
            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize<SyncableData>(stream, data);
            stream.Position = 0;
            return ProtoBuf.Serializer.Deserialize<T>(stream);
        }

        [Fact]
        public void SettingsAndReaderChoicesSavedAtFalseOrZeroLoadSo()
        {
            var settings = Reload(new AppSettingsData { DownloadImageQuality = 0, OnlyDownloadWithWifi = false, ShowMangaPreview = false });
            Assert.Equal(0, settings.DownloadImageQuality);
            Assert.False(settings.OnlyDownloadWithWifi);
            Assert.False(settings.ShowMangaPreview);
            var reading = Reload(new ReadingPrefData { ReadBrightness = 0, IsPaging = false });
            Assert.Equal(0, reading.ReadBrightness);
            Assert.False(reading.IsPaging);
        }

        [Fact]
        public void AReadPointSavedWithoutItsPageTakesAPageOnTheNextRead()
        {
            // Older saves, loaded as JSON, hold only the source and chapter for each manga.
            var read = Newtonsoft.Json.JsonConvert.DeserializeObject<ReadChaptersData>("{\"lastread_chapters\":{\"9\":[3,40]}}");

            read.SetLastReadChapter(9, 3, 41, 5);

            Assert.Equal(new[] { 3, 41, 5 }, read.GetLastReadChapter(9));
        }
    }
}
