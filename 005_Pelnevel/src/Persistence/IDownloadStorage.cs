/*
 * Declares an IStorage that can remove orphan data and save its entries database, plus a handler
 * type for internal exceptions.
 */
using System;

namespace Pelnevel.Persistence
{
    public delegate void FileStorageInternalExceptionHandler(Exception ex);
    public interface IDownloadStorage
        : IStorage
    {
        void RemoveOrphanData();

        void SaveEntriesDatabase();
    }
}
