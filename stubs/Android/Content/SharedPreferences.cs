// Stand-in for Mono.Android's Android.Content.ISharedPreferences and its editor: named key/value
// stores, persisted as Android keeps them (DATA/shared_prefs/NAME.xml, a <map> of typed entries)
// under the data folder; each file has one store per process, read when first asked for. An
// editor collects changes and Commit/Apply writes them at once (memory and file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
    }

    [Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
    public interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
    }

    [Register("android/content/SharedPreferences$OnSharedPreferenceChangeListener", "", "Android.Content.ISharedPreferencesOnSharedPreferenceChangeListenerInvoker")]
    public interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }

    /// <summary>The store behind one preferences name.</summary>
    sealed class SharedPreferencesStore : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesStore> stores = new Dictionary<string, SharedPreferencesStore>();

        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        SharedPreferencesStore(string name, string filePath)
        {
            Name = name;
            FilePath = filePath;
            Load();
        }

        public static SharedPreferencesStore Get(string name)
        {
            name = name ?? "null";
            var path = Path.Combine(HostStorage.DataFolder, "shared_prefs", name + ".xml");
            lock (stores)
            {
                if (!stores.TryGetValue(path, out var store))
                    stores[path] = store = new SharedPreferencesStore(name, path);
                return store;
            }
        }

        public string Name { get; }

        /// <summary>Where this store is kept on disk (Android keeps it as shared_prefs/NAME.xml).</summary>
        public string FilePath { get; }

        void Load()
        {
            if (!File.Exists(FilePath))
                return;
            var map = System.Xml.Linq.XDocument.Load(FilePath).Root;
            foreach (var entry in map.Elements())
            {
                var key = (string)entry.Attribute("name");
                if (key == null)
                    continue;
                var raw = (string)entry.Attribute("value");
                var invariant = System.Globalization.CultureInfo.InvariantCulture;
                switch (entry.Name.LocalName)
                {
                    case "string": values[key] = entry.Value; break;
                    case "int": values[key] = int.Parse(raw, invariant); break;
                    case "long": values[key] = long.Parse(raw, invariant); break;
                    case "float": values[key] = float.Parse(raw, invariant); break;
                    case "boolean": values[key] = raw == "true"; break;
                    case "set": values[key] = new HashSet<string>(entry.Elements("string").Select(e => e.Value)); break;
                }
            }
        }

        void Save()
        {
            System.Xml.Linq.XElement map;
            lock (values)
            {
                map = new System.Xml.Linq.XElement("map", values.OrderBy(v => v.Key, StringComparer.Ordinal).Select(v => Entry(v.Key, v.Value)));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            new System.Xml.Linq.XDocument(new System.Xml.Linq.XDeclaration("1.0", "utf-8", "yes"), map).Save(FilePath);
        }

        static System.Xml.Linq.XElement Entry(string key, object value)
        {
            var invariant = System.Globalization.CultureInfo.InvariantCulture;
            var name = new System.Xml.Linq.XAttribute("name", key);
            switch (value)
            {
                case string text: return new System.Xml.Linq.XElement("string", name, text);
                case int number: return new System.Xml.Linq.XElement("int", name, new System.Xml.Linq.XAttribute("value", number.ToString(invariant)));
                case long number: return new System.Xml.Linq.XElement("long", name, new System.Xml.Linq.XAttribute("value", number.ToString(invariant)));
                case float number: return new System.Xml.Linq.XElement("float", name, new System.Xml.Linq.XAttribute("value", number.ToString("R", invariant)));
                case bool flag: return new System.Xml.Linq.XElement("boolean", name, new System.Xml.Linq.XAttribute("value", flag ? "true" : "false"));
                case HashSet<string> set: return new System.Xml.Linq.XElement("set", name, set.Select(v => new System.Xml.Linq.XElement("string", v)));
                default: return new System.Xml.Linq.XElement("string", name, Convert.ToString(value, invariant));
            }
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (values)
                    return new Dictionary<string, object>(values);
            }
        }

        public bool Contains(string key)
        {
            lock (values)
                return values.ContainsKey(key);
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out var value))
                    return defValue;
                if (value is T typed)
                    return typed;
            }
            // A stored value of another type throws .NET's InvalidCastException here, where
            // Android throws Java's ClassCastException.
            throw new InvalidCastException("The preference " + key + " is not a " + typeof(T).Name);
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);

        public ICollection<string> GetStringSet(string key, ICollection<string> defValues)
        {
            var set = Get<HashSet<string>>(key, null);
            // A copy is returned, where Android returns its stored set itself.
            return set == null ? defValues : new HashSet<string>(set);
        }

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            // Listeners are held strongly until unregistered; Android keeps them in a weak map, so
            // an unreferenced listener there can be collected.
            lock (listeners)
                if (!listeners.Contains(listener))
                    listeners.Add(listener);
        }

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            lock (listeners)
                listeners.Remove(listener);
        }

        void Write(bool clear, Dictionary<string, object> changes)
        {
            var changed = new List<string>();
            lock (values)
            {
                if (clear)
                    values.Clear();
                foreach (var change in changes)
                {
                    if (change.Value == null)
                    {
                        if (values.Remove(change.Key))
                            changed.Add(change.Key);
                    }
                    else
                    {
                        if (!values.TryGetValue(change.Key, out var old) || !Equals(old, change.Value))
                            changed.Add(change.Key);
                        values[change.Key] = change.Value;
                    }
                }
            }
            if (clear || changes.Count > 0)
                Save();
            ISharedPreferencesOnSharedPreferenceChangeListener[] notify;
            lock (listeners)
                notify = listeners.ToArray();
            // Listeners run on the committing thread, after the file is saved; Android delivers
            // these calls on the main thread.
            foreach (var key in changed)
                foreach (var listener in notify)
                    listener.OnSharedPreferenceChanged(this, key);
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesStore store;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferencesStore store)
            {
                this.store = store;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                lock (changes)
                    changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new HashSet<string>(values));
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public ISharedPreferencesEditor Clear()
            {
                lock (changes)
                    clear = true;
                return this;
            }

            public bool Commit()
            {
                Dictionary<string, object> pending;
                bool clearFirst;
                lock (changes)
                {
                    pending = new Dictionary<string, object>(changes);
                    clearFirst = clear;
                    changes.Clear();
                    clear = false;
                }
                store.Write(clearFirst, pending);
                // Always true: a failed save throws from Save instead, where Android's commit
                // returns false.
                return true;
            }

            /// <summary>
            /// Writes memory and file synchronously like Commit; Android's apply updates memory at
            /// once and writes the file in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768,
        MultiProcess = 4,
    }
}
