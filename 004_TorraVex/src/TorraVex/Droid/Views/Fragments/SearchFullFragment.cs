/*
 * Full-screen search results built on the shared search bar. It pre-fills the field with the view
 * model's keyword, forwards debounced searches to the view model, and shows a result-count line
 * whenever the bound Items collection changes. Leaving the search finishes the hosting activity.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    public class SearchFullFragment : FragmentSearchBase<SearchFullViewModel>
    {
        MangaCollectionRecyclerView _recyclerViewContent;
        RobotoTextView _textViewResultSearch;

        public SearchFullFragment() : base(Resource.Layout.Fragment_SearchFull)
        {
        }

        private TorraVex.Core.Models.MangaCollection _items;

        public TorraVex.Core.Models.MangaCollection Items
        {
            get
            {
                return _items;
            }
            set {
                // Reassigning the same collection is ignored, so the count line updates only when
                // the view model supplies a new one.
                if (_items == value)
                    return;
                _items = value;

                // A non-empty result shows the count followed by the item word plus "s" when there
                // is more than one, and no word for exactly one; an empty result hides the line.
                if (_items.Count > 0)
                {
                    _textViewResultSearch.Visibility = ViewStates.Visible;
                    _textViewResultSearch.Text = string.Format(Resources.GetString(Resource.String.search_result_text), ViewModel.Items.Count, ViewModel.Items.Count > 1 ? (Resources.GetString(Resource.String.general_item)+"s"):"");
                }
                else
                {
                    _textViewResultSearch.Visibility = ViewStates.Gone;
                }
            }
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = GetText(Resource.String.search_full_title);
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();
            _recyclerViewContent = FindViewById<MangaCollectionRecyclerView>(Resource.Id.contentRecyclerView);

            _textViewResultSearch = FindViewById<RobotoTextView>(Resource.Id.text_view_result_search);

            // Setting the text runs the base TextChanged handler, so a keyword of two or more
            // characters queues a search a second later.
            _editTextSearch.Text = ViewModel.Keyword;
        }

        override protected void OnSearchManga(string keyword)
        {
            // Forwards the debounced keyword to the view model's fetch with the fixed arguments
            // 50, false and null.
            ViewModel.FetchBySearchKeyword(keyword, 50, false, null);
        }

        public override void EndFragment()
        {
            // The back arrow ends the search by finishing the whole activity.
            Activity.Finish();
        }

        protected override void OnBinding()
        {
            base.OnBinding();
            var bindingSet = this.CreateBindingSet<SearchFullFragment, SearchFullViewModel>();

            bindingSet.Bind(this)
                .For(v => v.Items)
                .To(vm => vm.Items);

            bindingSet.Apply();
        }

        protected override void ClearItems()
        {
        }

        protected override void SearchButtonClick()
        {
        }
    }
}
