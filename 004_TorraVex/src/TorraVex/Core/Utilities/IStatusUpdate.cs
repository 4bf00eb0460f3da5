/*
 * Progress reporting: ProgressStatus runs from Pending to Ended, StatusChanged takes an optional
 * message and value that default to null and 0, and HandleError receives exceptions.
 */
using System;

namespace TorraVex.Core.Utilities
{
    public enum ProgressStatus
    {
        Pending,
        Started,
        Running,
        Ended
    }

    public interface IStatusUpdate
    {
        void StatusChanged(ProgressStatus status, string message = null, float value = 0);

        void HandleError(Exception ex);
    }
}
