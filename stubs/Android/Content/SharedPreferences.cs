// Stand-in for Mono.Android's Android.Content.ISharedPreferences and its editor: named key/value
// stores. Each name has one store per process (in memory for now; FilePath is where it will be
// persisted). An editor collects changes and Commit/Apply writes them at once.
using System;
using System.Collections.Generic;
using System.IO;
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

        SharedPreferencesStore(string name)
        {
            Name = name;
        }

        public static SharedPreferencesStore Get(string name)
        {
            name = name ?? "null";
            lock (stores)
            {
                if (!stores.TryGetValue(name, out var store))
                    stores[name] = store = new SharedPreferencesStore(name);
                return store;
            }
        }

        public string Name { get; }

        /// <summary>Where this store belongs on disk (Android keeps it as shared_prefs/NAME.xml).</summary>
        public string FilePath => Path.Combine(HostStorage.DataFolder, "shared_prefs", Name + ".xml");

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
            return set == null ? defValues : new HashSet<string>(set);
        }

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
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
            ISharedPreferencesOnSharedPreferenceChangeListener[] notify;
            lock (listeners)
                notify = listeners.ToArray();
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
                return true;
            }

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
