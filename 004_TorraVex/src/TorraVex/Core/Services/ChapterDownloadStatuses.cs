/*
 * Records a download state for each chapter, keyed by chapter string and stored as an int so the
 * dictionary serializes through both Json.NET and protobuf.
 */
#region using

using Newtonsoft.Json;
using ProtoBuf;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace TorraVex.Core.Services {
  [ProtoContract]
  public class ChapterDownloadStatuses {
    private Dictionary<string, int> _statuses;

    public ChapterDownloadStatuses() {
      Statuses = new Dictionary<string, int>();
    }

    [JsonProperty("Statuses")]
    [ProtoMember(1)]
    public Dictionary<string, int> Statuses {
      get { return _statuses; }
      private set { _statuses = value; }
    }

    public DownloadStatus GetStatus(string chapter) {
      int status;
      // Chapters with no entry report Notyet, so removing an entry and never adding one look the
      // same.
      if (Statuses.TryGetValue(chapter, out status)) return (DownloadStatus) status;
      return DownloadStatus.Notyet;
    }

    public void SetStatus(string chapter, DownloadStatus status) {
      Statuses[chapter] = (int) status;
    }

    public void Remove(string chapter) {
      Statuses.Remove(chapter);
    }

    public IEnumerable<string> GetChapters() {
      // Returns a copy of the keys, so callers can Remove chapters while looping over the result.
      return Statuses.Keys.ToArray();
    }

    /// <summary>
    /// Counts every entry except Succeeded and NextDownload, stored Notyet entries included; for
    /// example {Succeeded, Notyet, NextDownload} gives 1.
    /// </summary>
    public int GetDownloadingCount() {
      int ret = 0;
      foreach (KeyValuePair<string, int> pair in Statuses) {
        if (pair.Value == (int) DownloadStatus.Succeeded ||
            pair.Value == (int) DownloadStatus.NextDownload) {
          continue;
        }
        ret++;
      }
      return ret;
    }
  }
}
