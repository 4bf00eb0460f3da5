/*
 * Shows a list of stack-item view models inside up to twelve container views from the fragment's
 * layout, adding one item roughly every 100 ms on the main thread. Creating the view or assigning
 * a new CollectionViewModels list calls SetupCollections, which detaches the current holders,
 * hides every container and restarts a chain of delayed posts. Each post reveals container i,
 * reuses or inflates a holder, binds it to the i-th view model and starts that view model. Holders
 * detached by a new setup or by view destruction go into a SoftViewHolderCache keyed by layout id,
 * so later setups can reuse them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;

using Exception = Java.Lang.Exception;
using Object = Java.Lang.Object;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Utilities;

namespace TorraVex.Droid.Views.Fragments
{
    public abstract class MangaCollectionStackGroupFragment<TViewModel> : FragmentBase<TViewModel> where TViewModel : BaseViewModel
    {
        public MangaCollectionStackGroupFragment(int layoutId) : base(layoutId)
        {
            // Bound to the main looper so the delayed item additions run on the UI thread, where
            // views may be changed.
            _handler = new Handler(Looper.MainLooper);

            // Stack gets initialized only when next view model is set.
            // So we need to setup all the fragments before we're sure
            // we might need them.
            for (var i = 0; i < _stackContainerIds.Length; i++)
            {
                // One registration per container slot, twelve in all, tagged with the prefix plus
                // the index, from "__stack_item_0" to "__stack_item_11".
                RegisterFragment(ItemStackTagPrefix + i, typeof(MangaCollectionStackItemViewModel),
                    typeof(MangaCollectionStackItemFragment));
            }
        }

        /// <summary>
        /// Order sets slot order: the i-th view model goes into the i-th container; static, so
        /// every instance shares it.
        /// </summary>
        protected static int[] _stackContainerIds =
        {
            Resource.Id.mangaCollection1,
            Resource.Id.mangaCollection2,
            Resource.Id.mangaCollection3,
            Resource.Id.mangaCollection4,
            Resource.Id.mangaCollection5,
            Resource.Id.mangaCollection6,
            Resource.Id.mangaCollection7,
            Resource.Id.mangaCollection8,
            Resource.Id.mangaCollection9,
            Resource.Id.mangaCollection10,
            Resource.Id.mangaCollection11,
            Resource.Id.mangaCollection12
        };

        public const string ItemStackTagPrefix = "__stack_item_";
        /// <summary>
        /// Holds only the containers found in the current view and is rebuilt in OnViewCreated.
        /// </summary>
        protected List<ViewGroup> __stackContainerViews;
        public override void OnViewCreated()
        {
            base.OnViewCreated();
            __stackContainerViews = new List<ViewGroup>();
            foreach (int layoutId in _stackContainerIds)
            {
                var container = FindViewById<ViewGroup>(layoutId);
                // Stops at the first id the layout lacks, so a layout with only the first five
                // containers yields five slots, and any container after a gap is ignored.
                if (container == null) break;
                __stackContainerViews.Add(container);
            }
            // Covers view models that arrived before the view existed.
            SetupCollections();
        }

        public override void OnDestroyView()
        {
            foreach (var viewHolder in _viewHolders)
            {
                // A view is detached from its parent before caching, because Android will not add
                // a view that still has a parent to a new container.
                var viewParent = viewHolder.View.Parent as ViewGroup;
                if (viewParent != null)
                    viewParent.RemoveView(viewHolder.View);
                _viewHolderCache.Put(viewHolder);
            }
            _viewHolders.Clear();
            base.OnDestroyView();
        }

        private List<MangaCollectionStackItemViewModel> __collectionViewModels;

        public List<MangaCollectionStackItemViewModel> CollectionViewModels
        {
            get { return __collectionViewModels; }
            set
            {
                // Reference comparison, so assigning the same list instance again, even after
                // changing its contents, does not rebuild.
                if (__collectionViewModels == value)
                    return;
                __collectionViewModels = value;
                SetupCollections();
            }
        }

        /// <summary>
        /// _viewHolders lists the holders attached now; the cache keeps detached ones for reuse.
        /// </summary>
        protected List<SoftViewHolderCache.ViewHolder> _viewHolders = new List<SoftViewHolderCache.ViewHolder>();
        protected SoftViewHolderCache _viewHolderCache = new SoftViewHolderCache();

        protected void SetupCollections()
        {
            RemoveAllCollections();
            // Existing holders are removed even when either list is missing; only the rebuild is
            // skipped.
            if (__collectionViewModels == null || __stackContainerViews == null) return;
            for (int i = 0; i < __stackContainerViews.Count; i++)
            {
                __stackContainerViews[i].Visibility = ViewStates.Gone;
            }
            // Resets the index so the chain starts at the first slot.
            _addItemsIndex = 0;
            AddModelStackWithDelay();
        }

        private void AddModelStackWithDelay()
        {
            // Each callback adds one item and posts itself again; the chain stops when the index
            // reaches the smaller of the two counts. With 5 view models and 12 containers, five
            // posts add items about 100 ms apart, the sixth finds index 5 and stops, and
            // containers 5 to 11 stay Gone.
            var success = _handler.PostDelayed(() =>
            {
                if (__collectionViewModels != null && _addItemsIndex < __collectionViewModels.Count && _addItemsIndex < __stackContainerViews.Count)
                {
                    __stackContainerViews[_addItemsIndex].Visibility = ViewStates.Visible;
                    var viewHolder = AddCollection(__stackContainerViews[_addItemsIndex], __collectionViewModels[_addItemsIndex], Resource.Layout.manga_collection_stack_item);
                    _addItemsIndex++;
                    AddModelStackWithDelay();
                }
            }, 100);
        }

        public StackItemViewHolder AddCollection(ViewGroup container, BaseViewModel vm, int layoutId)
        {
            // A cached holder of another type becomes null through the "as" cast, so a new one is
            // inflated instead.
            var viewHolder = _viewHolderCache.Get(layoutId) as StackItemViewHolder;
            if (viewHolder == null)
                viewHolder = new StackItemViewHolder(Activity, BindingContext.LayoutInflater, null, layoutId);

            // OnBinding runs on every attach, fresh or reused, before the DataContext is set.
            viewHolder.OnBinding();
            _viewHolders.Add(viewHolder);
            viewHolder.DataContext = vm;
            container.AddView(viewHolder.View);

            // The view model is started only after it is bound and its view is attached.
            vm.StartViewModel();

            return viewHolder;
        }

        private int _addItemsIndex;
        private readonly Handler _handler;

        public StackItemViewHolder AddCollection(int containerId, BaseViewModel vm, int layoutId)
        {
            // Looks the container up by id in the fragment's view and attaches through the
            // overload above.
            var container = FindViewById<ViewGroup>(containerId);
            return AddCollection(container, vm, layoutId);
        }

        public void RemoveAllCollections()
        {
            // Each holder's DataContext is cleared before it is detached and cached, so a cached
            // holder keeps no view model as its DataContext.
            foreach (var viewHolder in _viewHolders)
            {
                ((StackItemViewHolder) viewHolder).DataContext = null;
                ((ViewGroup)viewHolder.View.Parent).RemoveView(viewHolder.View);
                _viewHolderCache.Put(viewHolder);
            }

            _viewHolders.Clear();
        }
    }
}
