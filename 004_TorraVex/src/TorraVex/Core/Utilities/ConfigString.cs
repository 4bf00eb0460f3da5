/*
 * Defines the string table, loaded from comma-separated rows of six positional columns: Namespace,
 * Group, Key and the text columns EN, VI and IT. Blank lines are skipped. After every completed
 * load the table rebuilds a composite index over Namespace, Group and Key.
 */
using System.IO;
using CsvHelper;

namespace TorraVex.Core.Utilities
{
    public class ConfigStringRecord : IConfigDataRecord
    {
        public string Namespace;
        public string Group;
        public string Key;
        public string EN;
        public string VI;
        public string IT;

        public ConfigStringRecord()
        {
        }	

        public void FetchData(CsvReader csv)
        {
            Namespace = csv.GetField<string>(0);
            Group = csv.GetField<string>(1);
            Key = csv.GetField<string>(2);
            EN = csv.GetField<string>(3);
            // A text value that starts with a quote loses its first and last characters, so "Hi"
            // written with its quotes becomes Hi. The last character is dropped even if it is not
            // a quote, and a lone quote makes Substring throw.
            if (EN.Length > 0)
            {
                if (EN [0] == '"')
                    EN = EN.Substring(1, EN.Length - 2);
            }

            VI = csv.GetField<string>(4);
            if (VI.Length > 0)
            {
                if (VI [0] == '"')
                    VI = VI.Substring(1, VI.Length - 2);
            }

            IT = csv.GetField<string>(5);
            if (IT.Length > 0)
            {
                if (IT [0] == '"')
                    IT = IT.Substring(1, IT.Length - 2);
            }
        }
    };

    public class ConfigString : ConfigDataTable<ConfigStringRecord>
    {
        public ConfigString()
            : base("ConfigStrings.csv")
        {
        }

        protected override CsvReader ConfigureReader(TextReader reader)
        {
            CsvReader csv = new CsvReader(reader);
            csv.Configuration.IgnoreBlankLines = true;
            csv.Configuration.Delimiter = ",";
            return csv;
        }

        protected override void DataLoaded()
        {
            // Registers the index under the name 'NamespaceGroupKey', with keys formed by
            // concatenating the three values.
            RebuildIndexFields("Namespace", "Group", "Key");
        }

        public ConfigStringRecord GetStringRecord(string key)
        {
            // Looks up the index named 'Key' and returns the first matching record, or null for a
            // null or absent key. FindRecordByIndex throws if no index of that name has been
            // built.
            return FindRecordByIndex<string>("Key", key);
        }
    };
}
