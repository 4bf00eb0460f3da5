/*
 * Messenger message that carries a count of downloading chapters; the count is fixed in the
 * constructor because its setter is private.
 */
#region using

using TorraVex.Messenger;

#endregion

namespace TorraVex.Core.Services {
  public class DownloadMangaMessage : Message {
    private int _numDownloadingChapters;

    public DownloadMangaMessage(object sender, int num) : base(sender) {
      NumDownloadingChapters = num;
    }

    public int NumDownloadingChapters {
      get { return _numDownloadingChapters; }
      private set { _numDownloadingChapters = value; }
    }
  }
}
