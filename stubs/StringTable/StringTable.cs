// Stand-in for the app's hidden string table, AdCallbacks.StringTable (not in this source).
// It decodes nothing and holds none of the app's strings: an id listed in stringtable.settings
// (this machine's settings, copied beside the assemblies) answers its setting; every other id
// answers its own number in decimal, so distinct ids stay distinct. TORRAVEX_PORTAL (an address
// such as http://127.0.0.1:5999) moves the settings that point at the portal stand-in's default
// address there, for a stand-in run on another port (the tests).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AdCallbacks
{
    public static class StringTable
    {
        public const string SettingsFileName = "stringtable.settings";
        private const string DefaultPortal = "http://127.0.0.1:5360";

        private static readonly object _sync = new object();
        private static Dictionary<int, string> _settings;

        public static string GetString(int id)
        {
            string value;
            if (Settings.TryGetValue(id, out value))
                return value;
            return id.ToString(CultureInfo.InvariantCulture);
        }

        private static Dictionary<int, string> Settings
        {
            get
            {
                lock (_sync)
                {
                    if (_settings == null)
                        _settings = Load(FindSettingsFile());
                    return _settings;
                }
            }
        }

        private static string FindSettingsFile()
        {
            var folders = new[]
            {
                AppContext.BaseDirectory,
                Path.GetDirectoryName(typeof(StringTable).Assembly.Location)
            };
            foreach (var folder in folders)
            {
                if (string.IsNullOrEmpty(folder))
                    continue;
                var path = Path.Combine(folder, SettingsFileName);
                if (File.Exists(path))
                    return path;
            }
            return null;
        }

        // Lines are "id=value"; blank lines and lines starting with '#' are skipped. The value is
        // everything after the first '=', kept as written.
        private static Dictionary<int, string> Load(string path)
        {
            var result = new Dictionary<int, string>();
            if (path == null)
                return result;
            var portal = Environment.GetEnvironmentVariable("TORRAVEX_PORTAL");

            foreach (var rawLine in File.ReadAllLines(path))
            {
                var line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                    continue;
                int eq = line.IndexOf('=');
                if (eq <= 0)
                    continue;
                int id;
                if (!int.TryParse(line.Substring(0, eq).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    continue;
                var value = line.Substring(eq + 1);
                result[id] = string.IsNullOrEmpty(portal) ? value : value.Replace(DefaultPortal, portal.TrimEnd('/'));
            }
            return result;
        }
    }
}
