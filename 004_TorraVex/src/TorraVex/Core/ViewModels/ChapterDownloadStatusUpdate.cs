/*
 * Turns progress reports into state on one Chapter. Each status is mapped onto the chapter's
 * download status and the progress value is copied across. An error sets the chapter to Failed.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
    public class ChapterDownloadStatusUpdate: IStatusUpdate
    {
        public Chapter Chapter { get; private set; }

        public ChapterDownloadStatusUpdate(Chapter chapter)
        {
            Chapter = chapter;
        }

        public static DownloadStatus ProgressToChapterStatus(ProgressStatus status)
        {
            // Pending and Started both map to Queuing, and any status without its own case falls
            // back to Notyet.
            switch (status)
            {
                case ProgressStatus.Pending:
                case ProgressStatus.Started:
                    return DownloadStatus.Queuing;
                case ProgressStatus.Running:
                    return DownloadStatus.Downloading;
                case ProgressStatus.Ended:
                    return DownloadStatus.Succeeded;
                default:
                    return DownloadStatus.Notyet;
            }
        }

        public void StatusChanged(ProgressStatus status, string message = null, float value = 0f)
        {
            Chapter.Status = ProgressToChapterStatus(status);
            // The value is copied unchanged, so a call of StatusChanged(Ended) with the default 0f
            // sets Succeeded with a progress of 0.
            Chapter.DownloadProgress = value;
        }

        public void HandleError(Exception ex)
        {
            Chapter.Status = DownloadStatus.Failed;
        }
    }
}
