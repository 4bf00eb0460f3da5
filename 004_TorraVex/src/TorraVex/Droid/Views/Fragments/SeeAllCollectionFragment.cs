using Android.OS;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// The whole collection of a home row ("see all"), under the row's title.
    /// </summary>
    [MvxOwnedViewModelFragment]
    public class SeeAllCollectionFragment : MangaCollectionFragment<SeeAllCollectionViewModel>
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = ViewModel.Title;
        }
    }
}
