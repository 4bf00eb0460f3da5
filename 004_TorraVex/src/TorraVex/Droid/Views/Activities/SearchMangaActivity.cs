/*
 * Hosts search as a fragment: SearchFullFragment is registered under SearchFullViewModel's type
 * name and shown in the container when a view model is requested.
 */
using Android.App;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Fragments;
using Resource_Droid = TorraVex.Droid.Resource;

namespace TorraVex.Droid.Views.Activities
{
    public class SearchMangaActivity : ActivityFragmentBase
	{
        public SearchMangaActivity() : base(Resource_Droid.Layout.activitySearchManga)
		{
		}

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            RegisterFragment<SearchFullFragment, SearchFullViewModel>(typeof(SearchFullViewModel).Name);
        }

        public override bool Show(MvxViewModelRequest request, Android.OS.Bundle bundle)
        {
            // Every request is answered by showing the fragment keyed by its view model type name
            // in the same container, and reported as handled.
            ShowFragment(request.ViewModelType.Name, Resource_Droid.Id.activity_preference_container, bundle);
            return true;
        }
	}
}
