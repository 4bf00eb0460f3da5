/*
 * Fragment bound to MangaCollectionStackItemViewModel that only passes its layout resource to
 * FragmentBase.
 */
using Android.Runtime;
using Android.Views;
using Android.OS;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.MangaCollectionStackItemFragment")]
    public class MangaCollectionStackItemFragment : FragmentBase<MangaCollectionStackItemViewModel>
    {
        public MangaCollectionStackItemFragment()
            :base(Resource.Layout.MangaCollectionStackItemFragment)
        {
            
        }
    }
}
