using Android.Runtime;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// One tab of the recents screen (viewed or read), showing its view model's manga grid.
    /// </summary>
    [MvxOwnedViewModelFragment]
    [Register("torravex.droid.views.fragments.RecentsMangaCollectionFragment")]
    public class RecentsMangaCollectionFragment : MangaCollectionFragment<RecentsMangaCollectionViewModel>
    {
    }
}
