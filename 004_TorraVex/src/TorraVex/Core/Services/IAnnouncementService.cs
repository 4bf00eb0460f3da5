/*
 * Announcement contract: GetMessage delivers an AnnouncementCollection through a callback, and
 * PublishMessage takes a display flag.
 */
using TorraVex.Core.Logging;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using TorraVex.Core.Utilities;
using PortableRest;
using System;

namespace TorraVex.Core.Services
{
    public interface IAnnouncementService
    {
        IStatusUpdate StatusUpdate { get; set; }

        void GetMessage(Action<AnnouncementCollection> complete);

        void PublishMessage(bool shouldDisplay);
    }
}
