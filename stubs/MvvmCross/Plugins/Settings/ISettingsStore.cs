// Stand-in seam for Refractored.MvxPlugins.Settings (the namespace the app imports as
// Refractored.MvxPlugins.Settings.Interfaces): where the settings values are kept. The JSON file
// store is used now; an Android SharedPreferences store can take its place.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Refractored.MvxPlugins.Settings.Interfaces
{
    public interface ISettingsStore
    {
        IDictionary<string, string> Load();
        void Save(IDictionary<string, string> values);
    }

    // Values (each as JSON text) in one JSON object file.
    public class JsonFileSettingsStore : ISettingsStore
    {
        private readonly string _path;

        public JsonFileSettingsStore(string path)
        {
            _path = path;
        }

        public IDictionary<string, string> Load()
        {
            if (!File.Exists(_path))
                return new Dictionary<string, string>();
            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(_path)) ?? new Dictionary<string, string>();
        }

        public void Save(IDictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_path)));
            var temporary = _path + ".tmp";
            File.WriteAllText(temporary, JsonSerializer.Serialize(values));
            File.Move(temporary, _path, true);
        }
    }
}
