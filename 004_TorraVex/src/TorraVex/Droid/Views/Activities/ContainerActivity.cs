/*
 * An activity that rebuilds an MvvmCross view-model request from a serialized string in its
 * launching intent and shows the matching fragment in its content frame. The up button finishes
 * the activity.
 */
using System.Text;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Views;

using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;

using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Activities
{
	[Activity (Name = "torravex.droid.views.activities.ContainerActivity", ConfigurationChanges = ((ConfigChanges.Locale | ConfigChanges.Orientation | ConfigChanges.ScreenSize)))]
	[Android.Runtime.Register ("torravex.droid.views.activities.ContainerActivity")]
	public class ContainerActivity : ActivityFragmentBase
	{		
		public ContainerActivity () : base (Resource.Layout.activity_container) { }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			var mvxViewModelRequestSerializer = Mvx.Resolve<IMvxNavigationSerializer> ();

			// The extra's key comes from a string table lookup. If the intent lacks that extra,
			// the deserializer receives null.
			string serializedRequest = Intent.GetStringExtra (AdCallbacks.StringTable.GetString (2321));

			MvxViewModelRequest request = mvxViewModelRequestSerializer.Serializer.DeserializeObject<MvxViewModelRequest> (serializedRequest);

			Bundle viewModelRequestBundle = new Bundle ();
			// The same serialized text goes into the bundle so the fragment can rebuild the
			// request itself.
			viewModelRequestBundle.PutString ("MvxViewModelRequest", serializedRequest);

			this.Show (request, viewModelRequestBundle);
		}

		public override bool Show (MvxViewModelRequest request, Bundle bundle)
		{
			if (base.Show (request, bundle)) {
				// The fragment is looked up by the view model type's short Name, and only after
				// the base class accepts the request.
				this.ShowFragment (request.ViewModelType.Name, Resource.Id.content_frame, bundle);
				return true;
			}

			return false;
		}


		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			int itemId = item.ItemId;

			// Home (the action bar up button) simply closes this activity rather than navigating
			// to a parent.
			if (itemId == Android.Resource.Id.Home) {
				this.Finish ();
				return true;
			}

			return base.OnOptionsItemSelected (item);
		}
	}
}
