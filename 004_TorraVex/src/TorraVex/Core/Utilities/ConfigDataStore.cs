/*
 * Contracts for CSV-backed configuration data: each record fills itself from a CsvReader, and each
 * table has a name and count, loads from a TextReader, can be cleared, and has begin and end calls
 * that bracket appended loading.
 */
using System.IO;
using CsvHelper;
using Pelnevel.Persistence;

namespace TorraVex.Core.Utilities
{
    #region Data table

    public interface IConfigDataRecord
    {
        void FetchData(CsvReader csv);
    }

    public interface IConfigDataTable
    {
        int count { get; }
        string GetName();
        void BeginLoadAppend();
        void EndLoadAppend();
        void Load(TextReader textReader);
        void Clear();
    }
    #endregion
}
