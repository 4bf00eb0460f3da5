/*
 * A generic fragment for manga collection view models that inflates MangaCollectionFragmentView
 * unless a subclass passes another layout, and binds its Items property to the view model's Items.
 */
using Android.Content;
using Android.Support.V4.Widget;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Decorations;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Core.Models;
using Android.Views;

namespace TorraVex.Droid.Views.Fragments
{
    [global::Android.Runtime.Register("torravex.droid.views.fragments.MangaCollectionFragment")]
    [MvxOwnedViewModelFragment]
    public class MangaCollectionFragment<TViewModel> : FragmentBase<TViewModel>
        where TViewModel : MangaCollectionViewModel
    {
        private MangaCollection __items;

        public MangaCollectionFragment (int layoutId = Resource.Layout.MangaCollectionFragmentView) : base (layoutId)
        {
        }

        /// <summary>
        /// Only stores the bound collection; setting it updates no view here.
        /// </summary>
        public MangaCollection Items
        {
            get
            {
                return __items;
            }
            set
            {
                __items = value;
                
                if (__items != null)
                {
                    var count = __items.Count;
                }
            }
        }

        protected override void OnBinding()
        {
            base.OnBinding();

            // The binding set is typed on the base MangaCollectionViewModel, so every TViewModel
            // deriving from it binds the same Items property.
            this.CreateBindingSet<MangaCollectionFragment<TViewModel>, MangaCollectionViewModel>()
                .Bind(this).For(d => d.Items).To(vm => vm.Items)
                .Apply();
        }
    }
}
