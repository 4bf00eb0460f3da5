// Stand-in for Mono.Android's Android.OS.Bundle: a map of string keys to typed values. A typed
// getter answers its default when the key is missing or holds another type, as Android's does.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map;

        public Bundle()
        {
            map = new Dictionary<string, object>();
        }

        public Bundle(Bundle b)
        {
            map = b == null ? new Dictionary<string, object>() : new Dictionary<string, object>(b.map);
        }

        public int Size() => map.Count;

        public bool IsEmpty => map.Count == 0;

        public ICollection<string> KeySet() => new List<string>(map.Keys);

        public bool ContainsKey(string key) => key != null && map.ContainsKey(key);

        public void Remove(string key)
        {
            if (key != null)
                map.Remove(key);
        }

        public void Clear() => map.Clear();

        public void PutAll(Bundle bundle)
        {
            foreach (var entry in bundle.map)
                map[entry.Key] = entry.Value;
        }

        /// <summary>The raw value under a key (strings, numbers, lists, bundles, Java objects).</summary>
        public Java.Lang.Object Get(string key)
        {
            var value = Raw(key);
            switch (value)
            {
                case null: return null;
                case Java.Lang.Object o: return o;
                case string s: return new Java.Lang.String(s);
                case int i: return new Java.Lang.Integer(i);
                // A long, bool or array comes back as its .NET text (true gives "True"), where
                // Android returns a Long, Boolean or array object.
                default: return new Java.Lang.String(value.ToString());
            }
        }

        internal object Raw(string key) => key != null && map.TryGetValue(key, out var value) ? value : null;

        T Typed<T>(string key, T defaultValue) => Raw(key) is T value ? value : defaultValue;

        /// <summary>
        /// A null key is stored under the empty string, so a get with null misses it and a get with
        /// "" finds it; Android keeps null as its own key.
        /// </summary>
        public void PutString(string key, string value) => map[key ?? string.Empty] = value;

        public string GetString(string key) => Typed<string>(key, null);

        public string GetString(string key, string defaultValue) => Raw(key) is string value ? value : defaultValue;

        public void PutInt(string key, int value) => map[key ?? string.Empty] = value;

        public int GetInt(string key) => Typed(key, 0);

        public int GetInt(string key, int defaultValue) => Typed(key, defaultValue);

        public void PutLong(string key, long value) => map[key ?? string.Empty] = value;

        public long GetLong(string key) => Typed(key, 0L);

        public long GetLong(string key, long defaultValue) => Typed(key, defaultValue);

        public void PutBoolean(string key, bool value) => map[key ?? string.Empty] = value;

        public bool GetBoolean(string key) => Typed(key, false);

        public bool GetBoolean(string key, bool defaultValue) => Typed(key, defaultValue);

        public void PutStringArray(string key, string[] value) => map[key ?? string.Empty] = value;

        public string[] GetStringArray(string key) => Typed<string[]>(key, null);

        /// <summary>
        /// The list is copied, so later changes to the caller's list don't show, unlike Android,
        /// which keeps the reference.
        /// </summary>
        public void PutStringArrayList(string key, IList<string> value) => map[key ?? string.Empty] = value == null ? null : new List<string>(value);

        public IList<string> GetStringArrayList(string key) => Typed<List<string>>(key, null);

        public void PutBundle(string key, Bundle value) => map[key ?? string.Empty] = value;

        public Bundle GetBundle(string key) => Typed<Bundle>(key, null);

        /// <summary>Stores any value; Intent extras of Java object types (parcelables, serializables) come in here.</summary>
        internal void Put(string key, object value) => map[key ?? string.Empty] = value;

        /// <summary>The parcelable stored under the key (the reference itself: nothing leaves the process).</summary>
        public Java.Lang.Object GetParcelable(string key) => Raw(key) as Java.Lang.Object;

        public override string ToString() => "Bundle[" + string.Join(", ", map.Keys) + "]";
    }
}
