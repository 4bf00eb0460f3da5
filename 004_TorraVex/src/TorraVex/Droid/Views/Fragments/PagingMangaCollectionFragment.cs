using System;
using Android.OS;
using Android.Support.V7.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// Grid of a paged catalogue: the subclass sets the page size before the view model starts,
    /// and scrolling the list (Resource.Id.recyclerView) makes the page of the first visible title
    /// the current page, which fetches that page's batch.
    /// </summary>
    public abstract class PagingMangaCollectionFragment : FragmentBase<PagingMangaCollectionViewModel>
    {
        private PagingMangaCollectionRecyclerView _recyclerView;

        protected PagingMangaCollectionFragment(int layoutId)
            : base(layoutId)
        {
        }

        public Manga[] Items { get; set; }

        protected abstract void SetPageSize();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetPageSize();
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();

            _recyclerView = FindViewById<PagingMangaCollectionRecyclerView>(Resource.Id.recyclerView);
            if (_recyclerView != null)
                _recyclerView.Scrolled += OnRecyclerViewScrolled;
        }

        private void OnRecyclerViewScrolled(object sender, EventArgs e)
        {
            var layoutManager = _recyclerView.GetLayoutManager() as LinearLayoutManager;
            if (layoutManager == null || ViewModel == null || ViewModel.PageSize <= 0)
                return;

            var firstVisible = layoutManager.FindFirstVisibleItemPosition();
            if (firstVisible >= 0)
                ViewModel.CurrentPageIndex = firstVisible / ViewModel.PageSize;
        }

        protected override void OnBinding()
        {
            base.OnBinding();

            this.CreateBindingSet<PagingMangaCollectionFragment, PagingMangaCollectionViewModel>()
                .Bind(this).For(x => x.Items).To(vm => vm.Items)
                .Apply();
        }
    }
}
