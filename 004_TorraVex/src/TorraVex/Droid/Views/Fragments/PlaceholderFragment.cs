/*
 * Fragment whose view is only the inflated PlaceholderFragment layout.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace TorraVex.Droid.Views.Fragments
{
	[Register("torravex.droid.views.fragments.PlaceholderFragment")]
	public class PlaceholderFragment : Fragment
	{
		public PlaceholderFragment ()
		{

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false because the fragment manager adds the returned view to the
			// container itself.
			var placeholder = inflater.Inflate (Resource.Layout.PlaceholderFragment, container, false);

			return placeholder;
		}
	}
}
