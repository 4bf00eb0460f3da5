// Stand-in for Refractored's Settings plugin Android part (Refractored.MvxPlugins.Settings.Droid):
// the ISettings implementation over the application's default SharedPreferences (which the Android
// stand-in keeps in its data folder), and the plugin that registers it.
using System;
using Android.App;
using Android.Content;
using Android.Preferences;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace Refractored.MvxPlugins.Settings.Droid
{
    public class MvxAndroidSettings : ISettings
    {
        private readonly object _lock = new object();

        private static ISharedPreferences Preferences
        {
            get { return PreferenceManager.GetDefaultSharedPreferences(Application.Context); }
        }

        public T GetValueOrDefault<T>(string key, T defaultValue = default(T))
        {
            lock (_lock)
            {
                var preferences = Preferences;
                if (!preferences.Contains(key))
                    return defaultValue;
                object value;
                switch (Type.GetTypeCode(typeof(T)))
                {
                    case TypeCode.Boolean: value = preferences.GetBoolean(key, false); break;
                    case TypeCode.Int32: value = preferences.GetInt(key, 0); break;
                    case TypeCode.Int64: value = preferences.GetLong(key, 0L); break;
                    case TypeCode.Single: value = preferences.GetFloat(key, 0f); break;
                    case TypeCode.String: value = preferences.GetString(key, null); break;
                    case TypeCode.DateTime: value = new DateTime(preferences.GetLong(key, 0L)); break;
                    default: throw new ArgumentException("Value of type " + typeof(T).Name + " is not supported.");
                }
                return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), value) : (T)value;
            }
        }

        // True when the stored value changed; Save commits it.
        public bool AddOrUpdateValue(string key, object value)
        {
            lock (_lock)
            {
                var preferences = Preferences;
                var editor = preferences.Edit();
                switch (Type.GetTypeCode(value.GetType()))
                {
                    case TypeCode.Boolean:
                        if (preferences.Contains(key) && preferences.GetBoolean(key, false) == (bool)value)
                            return false;
                        editor.PutBoolean(key, (bool)value);
                        break;
                    case TypeCode.Int32:
                        if (preferences.Contains(key) && preferences.GetInt(key, 0) == Convert.ToInt32(value))
                            return false;
                        editor.PutInt(key, Convert.ToInt32(value));
                        break;
                    case TypeCode.Int64:
                        if (preferences.Contains(key) && preferences.GetLong(key, 0L) == Convert.ToInt64(value))
                            return false;
                        editor.PutLong(key, Convert.ToInt64(value));
                        break;
                    case TypeCode.Single:
                        if (preferences.Contains(key) && preferences.GetFloat(key, 0f) == (float)value)
                            return false;
                        editor.PutFloat(key, (float)value);
                        break;
                    case TypeCode.String:
                        if (preferences.Contains(key) && preferences.GetString(key, null) == (string)value)
                            return false;
                        editor.PutString(key, (string)value);
                        break;
                    case TypeCode.DateTime:
                        if (preferences.Contains(key) && preferences.GetLong(key, 0L) == ((DateTime)value).Ticks)
                            return false;
                        editor.PutLong(key, ((DateTime)value).Ticks);
                        break;
                    default:
                        throw new ArgumentException("Value of type " + value.GetType().Name + " is not supported.");
                }
                editor.Apply();
                return true;
            }
        }

        public void Save()
        {
            lock (_lock)
                Preferences.Edit().Commit();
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
