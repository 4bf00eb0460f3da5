/*
 * Shows a list of manga sources bound to SourceCollectionViewModel. It sets the title on creation
 * and a subtitle with the number of sources whenever the bound Items collection is replaced;
 * closing finishes the hosting activity.
 */
using System;
using Android.Content;
using Android.OS;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;
using Fragment = Android.Support.V4.App.Fragment;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    public class SourceCollectionFragment : FragmentBase<SourceCollectionViewModel>
    {
        public SourceCollectionFragment() : base(Resource.Layout.Fragment_SourceCollection)
        {
        }

        private SourceManga _selectedSource;

        public SourceManga SelectedSource
        {
            get
            {
                return _selectedSource;
            }
            set {
                // Only stores the selection; nothing here reacts to it.
                if (_selectedSource == value)
                    return;
                _selectedSource = value;
            }
        }

        private SourceMangaCollection _items;

        public SourceMangaCollection Items
        {
            get {
                return _items;
            }
            set
            {
                // Assigning the same instance is skipped, so the subtitle is rebuilt only for a
                // new collection.
                if (_items == value)
                    return;

                _items = value;
                // The count is read once at assignment, so the subtitle reflects later additions
                // only when a new collection is assigned.
                Subtitle = string.Format(GetString(Resource.String.material_source_list_count), _items.Count);
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = GetText(Resource.String.material_source_list_title);
        }

        public override void Close()
        {
            // Closing ends the hosting activity.
            Activity.Finish();
        }

        protected override void OnBinding()
        {
            base.OnBinding();
            var bindingSet = this.CreateBindingSet<SourceCollectionFragment, SourceCollectionViewModel>();

            bindingSet.Bind(this)
                .For(v => v.Items)
                .To(vm => vm.Items);

            bindingSet.Apply();
        }
    }
}
