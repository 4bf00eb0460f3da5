// Stand-in for Mono.Android's Android.Preferences.PreferenceFragment: a fragment showing a
// preference screen in a list (android:id/list), bound once the activity is created or when the
// screen is set later. AddPreferencesFromResource builds the screen from the app's XML resource
// (Inflater: PreferenceInflater).
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
    [Register("android/preference/PreferenceFragment", DoNotGenerateAcw = true)]
    public abstract class PreferenceFragment : Fragment
    {
        protected PreferenceFragment() { }

        protected PreferenceFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Builds a preference screen from an XML resource.</summary>
        internal static Func<Context, int, PreferenceScreen> Inflater { get; set; } = PreferenceInflater.Inflate;

        PreferenceScreen preferenceScreen;

        public PreferenceScreen PreferenceScreen
        {
            get => preferenceScreen;
            set
            {
                preferenceScreen = value;
                BindPreferences();
            }
        }

        void BindPreferences()
        {
            if (preferenceScreen != null && View?.FindViewById(Android.Resource.Id.List) is ListView list)
                preferenceScreen.Bind(list);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            BindPreferences();
        }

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

        /// <summary>The fragment's view: a frame holding the list (android.R.id.list) of the screen's rows.</summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var context = inflater?.Context ?? Activity;
            var frame = new FrameLayout(context);
            frame.AddView(new ListView(context) { Id = Android.Resource.Id.List });
            return frame;
        }

        public Preference FindPreference(string key)
        {
            return PreferenceScreen?.FindPreference(key);
        }
    }
}
