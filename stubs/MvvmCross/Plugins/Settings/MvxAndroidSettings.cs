// Stand-in for Refractored's Settings plugin Android part (Refractored.MvxPlugins.Settings.Droid):
// the ISettings implementation and the plugin that registers it. Values are kept in a JSON file,
// settings.json, in DataFolder (default: the TORRAVEX_DATA environment variable, else a folder
// under the temp path); AddOrUpdateValue changes them, Save writes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;
using Refractored.MvxPlugins.Settings.Interfaces;

namespace Refractored.MvxPlugins.Settings.Droid
{
    public class MvxAndroidSettings : ISettings
    {
        private readonly ISettingsStore _store;
        private readonly IDictionary<string, string> _values;
        private readonly object _lock = new object();

        public static string DataFolder { get; set; }

        public MvxAndroidSettings()
            : this(new JsonFileSettingsStore(Path.Combine(ResolveDataFolder(), "settings.json")))
        {
        }

        public MvxAndroidSettings(ISettingsStore store)
        {
            _store = store;
            _values = store.Load();
        }

        private static string ResolveDataFolder()
        {
            if (!string.IsNullOrEmpty(DataFolder))
                return DataFolder;
            var folder = Environment.GetEnvironmentVariable("TORRAVEX_DATA");
            return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "torravex-data") : folder;
        }

        public T GetValueOrDefault<T>(string key, T defaultValue = default(T))
        {
            string json;
            lock (_lock)
            {
                if (!_values.TryGetValue(key, out json))
                    return defaultValue;
            }
            try
            {
                return JsonSerializer.Deserialize<T>(json);
            }
            catch (JsonException)
            {
                return defaultValue;
            }
        }

        // True when the stored value changed.
        public bool AddOrUpdateValue(string key, object value)
        {
            var json = JsonSerializer.Serialize(value, value?.GetType() ?? typeof(object));
            lock (_lock)
            {
                string old;
                if (_values.TryGetValue(key, out old) && old == json)
                    return false;
                _values[key] = json;
                return true;
            }
        }

        public void Save()
        {
            lock (_lock)
                _store.Save(_values);
        }
    }

    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            Mvx.RegisterSingleton<ISettings>(() => new MvxAndroidSettings());
        }
    }
}
