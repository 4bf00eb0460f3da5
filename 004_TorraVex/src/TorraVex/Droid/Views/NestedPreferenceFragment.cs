/*
 * Preference fragment that only passes -1 to the FragmentPreferenceBase constructor.
 */
using Android.OS;
using TorraVex.Droid.Views;

namespace TorraVex.Droid.Views
{
    public class NestedPreferenceFragment : FragmentPreferenceBase
	{
        public NestedPreferenceFragment() : base(-1)
		{
		}
	}
}
