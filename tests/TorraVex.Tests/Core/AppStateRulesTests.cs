using System.IO;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// The rules under the app's state jobs: which links open a manga (AppLinkUtils with this
    /// machine's link form), and an announcement's use-up count surviving a save.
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
    }
}
