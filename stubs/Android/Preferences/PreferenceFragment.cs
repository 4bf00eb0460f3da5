// Stand-in for Mono.Android's Android.Preferences.PreferenceFragment: a fragment showing a
// preference screen. The runtime inflates XML screens for AddPreferencesFromResource (Inflater).
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
    [Register("android/preference/PreferenceFragment", DoNotGenerateAcw = true)]
    public abstract class PreferenceFragment : Fragment
    {
        protected PreferenceFragment() { }

        protected PreferenceFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Builds a preference screen from an XML resource (set by the runtime).</summary>
        internal static Func<Context, int, PreferenceScreen> Inflater { get; set; }

        public PreferenceScreen PreferenceScreen { get; set; }

        /// <summary>Adds the preferences of an XML screen to this fragment's screen.</summary>
        public void AddPreferencesFromResource(int preferencesResId)
        {
            var context = Activity ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to Activity");
            var inflater = Inflater ?? throw new InvalidOperationException("No preference XML inflater: the runtime has not loaded the app's resources");
            var screen = inflater(context, preferencesResId);
            if (PreferenceScreen == null)
            {
                PreferenceScreen = screen;
                return;
            }
            while (screen.PreferenceCount > 0)
                PreferenceScreen.AddPreference(screen.GetPreference(0));
        }

        public Preference FindPreference(string key)
        {
            return PreferenceScreen?.FindPreference(key);
        }
    }
}
