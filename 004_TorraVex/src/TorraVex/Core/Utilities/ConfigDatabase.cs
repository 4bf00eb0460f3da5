/*
 * Loads CSV text into typed in-memory tables and builds lookup indexes over their records. A
 * subclass supplies the configured CsvReader, and each row becomes a new TDataRecord that fills
 * itself through FetchData. A single Load replaces earlier content and then calls DataLoaded.
 * Wrapping several Load calls between BeginLoadAppend and EndLoadAppend concatenates them and
 * calls DataLoaded once at the end. Indexes map a public field's value, or the joined string
 * values of several fields, to one record or to a list of records sharing that key, and the Find
 * methods read them back by index name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using CsvHelper;
using System.Diagnostics;

namespace TorraVex.Core.Utilities
{
    public interface IConfigDataRecord
    {
        void FetchData(CsvReader csv);
    }

    public interface IConfigDataTable
    {
        String GetName();
        void BeginLoadAppend();
        void Load(TextReader textReader);
        void EndLoadAppend();
        void Clear();
    }

    public abstract class ConfigDataTable<TDataRecord> : IConfigDataTable, IEnumerable<TDataRecord>
        where TDataRecord : class, IConfigDataRecord, new()
    {
        /// <summary>
        /// Each value is a single TDataRecord until its key repeats. From then on it is a
        /// List&lt;TDataRecord&gt; holding every record with that key, in load order.
        /// </summary>
        public class IndexField<TIndex> : Dictionary<TIndex, object> { }
        /// <summary>
        /// Maps an index name to an IndexField boxed as object; the key type is recovered by a cast
        /// at lookup time.
        /// </summary>
        Dictionary<string, object> _indexFields;
        /// <summary>
        /// True between BeginLoadAppend and EndLoadAppend. While set, Load neither clears old
        /// records nor calls DataLoaded.
        /// </summary>
        bool _loadingAppend = false;
        public List<TDataRecord> records { get; private set; }
        public string name { get; private set; }
        public bool isLoaded { get; private set; }
        public bool isEmpty { get { return records.Count == 0; } }
        public int count { get { return records.Count; } }

        public ConfigDataTable()
        {
            name = this.GetType().Name;
            records = new List<TDataRecord>();
        }

        public ConfigDataTable(string name)
        {
            this.name = name;
            records = new List<TDataRecord>();
        }

        #region Implements IConfigDataTable     

        protected virtual void DataLoaded()
        {
        }

        protected abstract CsvReader ConfigureReader(TextReader reader);

        public string GetName()
        {
            return name;
        }

        public void BeginLoadAppend()
        {
            _loadingAppend = true;
        }

        public void EndLoadAppend()
        {
            // Without a preceding BeginLoadAppend this does nothing, so DataLoaded is not called.
            if (_loadingAppend)
            {
                isLoaded = true;
                DataLoaded();
                _loadingAppend = false;
            }
        }
        #endregion

        public void Load(TextReader textReader)
        {
            // An empty reader is rejected before anything is cleared, so existing records survive.
            if (textReader.Peek() == -1)
            {
                throw new ArgumentException("Reader is empty");
            }

            if (!_loadingAppend)
            {
                // Outside append mode a second Load replaces the table. Inside it, rows from every
                // Load accumulate, along with any loaded before BeginLoadAppend.
                if (isLoaded)
                {
                    Clear();
                }
            }

            using (var csv = ConfigureReader(textReader))
            {
                while (csv.Read())
                {
                    TDataRecord record = new TDataRecord();
                    record.FetchData(csv);
                    records.Add(record);
                }
            }

            if (!_loadingAppend)
            {
                isLoaded = true;
                DataLoaded();
            }
        }

        public void Clear()
        {
            // Only the records and the loaded flag are reset; entries in _indexFields stay until a
            // rebuild replaces them.
            records.Clear();
            isLoaded = false;
        }

        public void RebuildIndexField<TIndex>(string fieldName)
        {
            // On an empty table no index is created, so a later lookup by this name throws instead
            // of returning nothing.
            if (isEmpty)
            {
                return;
            }

            Type dataRecordType = typeof(TDataRecord);
            // Only public fields are found, not properties.
            FieldInfo fieldInfo = dataRecordType.GetField(fieldName);

            if (fieldInfo == null)
            {
                throw new Exception("Invalid field name '" + fieldName + "' to create a Lookup Table");
            }

            if (_indexFields == null)
            {
                _indexFields = new Dictionary<string, object>();
            }

            var indexField = new IndexField<TIndex>();
            // Rebuilding replaces any earlier index of the same name.
            _indexFields[fieldName] = indexField;

            for (int index = 0; index < records.Count; index++)
            {
                // The boxed field value is cast straight to TIndex, so for a value-type field
                // TIndex must be the field's exact type. A null key makes the dictionary throw
                // ArgumentNullException.
                TIndex key = (TIndex)fieldInfo.GetValue(records[index]);
                object values;
                // The first record for a key is stored directly. The second turns the entry into a
                // list, and later ones are appended to it.
                if (!indexField.TryGetValue(key, out values))
                {
                    indexField.Add(key, records[index]);
                }
                else
                {
                    if (values is List<TDataRecord>)
                    {
                        (values as List<TDataRecord>).Add(records[index]);
                    }
                    else
                    {
                        var list = new List<TDataRecord>();
                        list.Add(values as TDataRecord);
                        list.Add(records[index]);
                        indexField[key] = list;

                    }
                }
            }
        }

        public void RebuildIndexFields(params string[] fieldNames)
        {
            if (isEmpty)
            {
                // Unlike RebuildIndexField, an empty table with field names still validates them
                // and registers an empty index.
                if (fieldNames.Length == 0)
                {
                    return;
                }
            }

            Type dataRecordType = typeof(TDataRecord);
            var infos = dataRecordType.GetFields();

            FieldInfo[] fieldInfoArray = fieldNames.Select(info => {
                    FieldInfo test = Array.Find(infos, c => c.Name == info);
                    if (test == null)
                    {
                        throw new Exception("Invalid field name '" + info + "' to create a Lookup Table");
                    }
                    return test;
            }).ToArray();

            if (_indexFields == null)
            {
                _indexFields = new Dictionary<string, object>();
            }

            // The index name is the field names run together, e.g. 'Namespace','Group','Key' gives
            // 'NamespaceGroupKey', and lookups must use that exact name.
            string indexName = String.Join("", fieldNames);
            var indexField = new IndexField<string>();
            _indexFields[indexName] = indexField;

            for (int index = 0; index < records.Count; index++)
            {
                // The key joins each field's ToString() with no separator, so the values
                // 'ui','menu','ok' give 'uimenuok'. A null field value throws
                // NullReferenceException.
                string key = String.Join("", fieldInfoArray.Select(info => info.GetValue(records[index]).ToString()));
                object values;
                if (!indexField.TryGetValue(key, out values))
                {
                    indexField.Add(key, records[index]);
                }
                else
                {
                    if (values is List<TDataRecord>)
                    {
                        (values as List<TDataRecord>).Add(records[index]);
                    }
                    else
                    {
                        var list = new List<TDataRecord>();
                        list.Add(values as TDataRecord);
                        list.Add(records[index]);
                        indexField[key] = list;

                    }
                }
            }
        }

        public bool IsFieldIndexed(string fieldName)
        {
            if (_indexFields == null)
            {
                return false;
            }

            // fieldName must be the index name, so a composite index is found only under its
            // concatenated name.
            return _indexFields.ContainsKey(fieldName);
        }

        /// <summary>
        /// True only for a null reference or an empty Nullable, which boxes to null; any other
        /// value type gives false.
        /// </summary>
        public static bool IsNull<T>(T value)
        {
            if (null == (object)value)
            {
                return true;
            }

            if (value.GetType().IsValueType)
            {
                return false;
            }
            else
            {
                return null == (object)value;
            }
        }

        /// <summary>
        /// Returns null for a null value or a missing key, and the first record in load order when
        /// several records share the key.
        /// </summary>
        TDataRecord SelectSingleItem<T>(object table, T value)
        {
            if (IsNull(value))
            {
                return default(TDataRecord);
            }

            // The cast succeeds only when the query type equals the index's key type. Querying an
            // int index with a long, or a composite index with anything but string, throws.
            var indexField = table as IndexField<T>;
            if (indexField == null)
            {
                throw new InvalidOperationException("Failed to preform a lookup. Internal error, ConfigDatabase has a field defined as the wrong type.");
            }

            object ret;
            if (!indexField.TryGetValue(value, out ret))
            {
                return default(TDataRecord);
            }

            if (ret is List<TDataRecord>)
            {
                return (ret as List<TDataRecord>).FirstOrDefault();
            }
            else
            {
                return ret as TDataRecord;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, for a null value or a missing key.
        /// </summary>
        List<TDataRecord> SelectMultipleItem<T>(object table, T value)
        {
            if (IsNull(value))
            {
                return null;
            }

            var indexField = table as IndexField<T>;
            if (indexField == null)
            {
                throw new InvalidOperationException("Failed to preform a lookup. Internal error, ConfigDatabase has a field defined as the wrong type.");
            }

            object ret;
            if (!indexField.TryGetValue(value, out ret))
            {
                return null;
            }

            // A shared key returns the very list stored in the index, so changing it alters later
            // lookups. A single record is wrapped in a new list.
            if (ret is List<TDataRecord>)
            {
                return ret as List<TDataRecord>;
            }
            else
            {
                var itemList = new List<TDataRecord>();
                itemList.Add(ret as TDataRecord);
                return itemList;
            }

        }

        public TDataRecord FindRecordByIndex<TIndex>(string indexName, TIndex value)
        {
            object table;
            // A null indexName reaches the message check only while no index exists; otherwise
            // Dictionary.TryGetValue throws ArgumentNullException first.
            if (_indexFields == null || !_indexFields.TryGetValue(indexName, out table))
            {
                if (indexName == null || indexName.Length == 0)
                {
                    throw new InvalidOperationException("indexName is null or entry");
                }

                throw new InvalidOperationException("_indexFields dont have " + indexName);
            }

            return SelectSingleItem(table, value);
        }

        public List<TDataRecord> FindRecordsByIndex<TIndex>(string indexName, TIndex value)
        {
            object table;
            if (_indexFields == null || !_indexFields.TryGetValue(indexName, out table))
            {
                if (indexName == null || indexName.Length == 0)
                {
                    throw new InvalidOperationException("indexName is null or entry");
                }

                // Before throwing, writes the table name to Trace with the index name as category.
                Trace.WriteLine(this.name, indexName);
                throw new InvalidOperationException("_indexFields dont have " + indexName);
            }

            return SelectMultipleItem(table, value);
        }

        /// <summary>
        /// Enumerates records in the order they were loaded.
        /// </summary>
        public IEnumerator<TDataRecord> GetEnumerator()
        {
            return records.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return records.GetEnumerator();
        }
    }
}
