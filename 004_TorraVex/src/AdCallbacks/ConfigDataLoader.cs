/*
 * Loads configuration tables from text readers, timing each load and writing the result or error
 * to the console; the string table is created once and later loads go into the same table.
 */
namespace AdCallbacks
{
    using System;
    using System.IO;
    using TorraVex.Core.Utilities;
    using TorraVex.Core.Services;

    class ConfigDataLoader : IDataService
    {
        private ConfigString stringData;
        public ConfigDataLoader ()
        {
        }

        public static void LoadConfigTable<T>(ref T col, TextReader textReader) 
            where T : IConfigDataTable, new()
        {
            int start = Environment.TickCount;
            try {
                if ((object)col == null) { 
                    col = default(T) != null ? default(T) : new T();
                }
                // Load is always run between BeginLoadAppend and EndLoadAppend, in that order, so
                // each reader is loaded as an append to the table.
                col.BeginLoadAppend();
                col.Load( textReader );
                col.EndLoadAppend();
                Console.WriteLine("targetname : " + col.GetName () + " exec-time : " + (Environment.TickCount-start));
            } catch (Exception ex) {
                // Exceptions are written to the console and not rethrown, so callers get no sign
                // that a load failed.
                Console.WriteLine("targetname : " + col.GetName () + " excetion : " + ex.ToString ());
            }
        }


        public ConfigString StringData {
            get {
                return stringData;
            }
        }

        public void AppendStringData (TextReader textReader)
        {
            // The table is created only on the first call, so every later reader is loaded into
            // the same ConfigString.
            if (stringData == null) {
                stringData = new ConfigString();
            }
            LoadConfigTable(ref stringData, textReader);
        }



    }
}
