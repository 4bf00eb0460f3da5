/*
 * Shows a manga's chapters in a ChapterRecyclerView and lets the user select several at once
 * through a single RecyclerViewMultiSelector that is shared by the adapter, the fragment and the
 * action-mode callback. Selection mode starts from the options menu's select item or from a long
 * click, and EnableMultiSelectionMode then opens an action mode whose callback shows a
 * selected-count title, a select-all/unselect-all popup and download/delete actions. Each change
 * in the selector's count is pushed back into the callback's Title and MenuEnabled. Download and
 * delete first ask for confirmation through the view model, then map the selected positions to
 * Chapter items, run the matching command and leave selection mode.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.BindingContext;

using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI;
using TorraVex.Droid.UI.Utilities;
using static TorraVex.Core.Constants;
using TorraVex.Core.Services;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.Views.Extensions;

namespace TorraVex.Droid.Views.Fragments
{
	/// <summary>
	/// Contextual action bar callback used while chapters are selected; it sends menu actions to
	/// the fragment and keeps its counter view and menu group in step with the selection.
	/// </summary>
	public class ChapterCollectionActionModeCallBack: Java.Lang.Object, ActionMode.ICallback
	{
		private ChapterCollectionFragment _fragment;
		private RecyclerViewMultiSelector _multiSelector;
		private TextView _textViewCounter;
		private string _title;
        private ActionMode _actionMode;
        /// <summary>
        /// Kept here so a value set before the action mode exists is applied to the new menu in
        /// OnCreateActionMode.
        /// </summary>
        private bool _menuEnabled = true;

        public ChapterCollectionActionModeCallBack(ChapterCollectionFragment fragment, RecyclerViewMultiSelector multiSelector)
        {
            _fragment = fragment;
            _multiSelector = multiSelector;
        }

        public ActionMode ActionMode
        {
            get { return _actionMode; }
            private set { _actionMode = value;}
        }

        /// <summary>
        /// The setter updates the counter text only after OnCreateActionMode has inflated it; an
        /// earlier value stays in _title and is used when the view is created.
        /// </summary>
        public string Title {
			get {
				return _title;
			}
			set {
				_title = value;
				if (_textViewCounter != null) {
					_textViewCounter.Text = _title;
				}
			}
		}

        /// <summary>
        /// Shows or hides menu group 0 only while an action mode with a menu is live; otherwise the
        /// value waits for OnCreateActionMode.
        /// </summary>
        public bool MenuEnabled
        {
            get
            {
                return _menuEnabled;
            }
            set
            {
                _menuEnabled = value;
                if (ActionMode != null && ActionMode.Menu != null)
                {
                    ActionMode.Menu.SetGroupVisible(0, _menuEnabled);
                }
            }
        }


        /// <summary>
        /// Every item, including unknown ones, is reported as handled; both fragment methods end
        /// selection mode themselves after confirmation.
        /// </summary>
        public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            
            switch (item.ItemId)
            {
                case Resource.Id.action_download:
                    _fragment.DownloadSelectedChaptersWithConfirmation();
                    return true;
                case Resource.Id.action_delete:
                    _fragment.DeleteSelectedChaptersWithConfirmation();
                    return true;
                default:
                    return true;
            }
        }

		public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            // Stored so that MenuEnabled and the fragment's EnableMultiSelectionMode(false) can
            // reach the live mode later.
            ActionMode = mode;
            var inflater = mode.MenuInflater;
            inflater.Inflate(Resource.Menu.chapter_collection_ctx_menu, menu);
            menu.SetItemsTintColorResource(Resource.Color.PrimaryText);
            menu.SetGroupVisible(0, _menuEnabled);
			var cntView = (LayoutInflater)_fragment.Activity.GetSystemService(Context.LayoutInflaterService);
			var mCounter = cntView.Inflate(Resource.Layout.chapter_collection_ctx_menu_counter, null);
			_textViewCounter = mCounter.FindViewById<TextView>(Resource.Id.textViewTitle);
            // Each tap on the counter builds a new popup whose item ids 1 and 2 are matched in
            // PopupMenuItemClicked.
            mCounter.Click += (sender, args) =>
            {
                var popup = new PopupMenu(_fragment.Activity, sender as View);
                popup.Menu.Add(0, 1, 0, _fragment.GetButtonText(Resource.String.Menu_Action_SelectAll));
                popup.Menu.Add(0, 2, 1, _fragment.GetButtonText(Resource.String.Menu_Action_UnselectAll));
                popup.Show();
                popup.MenuItemClick += PopupMenuItemClicked;
            };
            ActionMode.CustomView = mCounter;
            // Until the selector first reports a count, _title is null, so the counter starts as
            // "0 " followed by the Selected text.
            _textViewCounter.Text = _title ?? "0 " + _fragment.GetText(Resource.String.Selected);
			return true;
        }

        /// <summary>
        /// EnableMultiSelectionMode sets Selectable to false before it finishes the mode, so when
        /// it triggers this callback, the nested call sees an unchanged state and returns early.
        /// </summary>
        public void OnDestroyActionMode(ActionMode mode)
        {
			_fragment.EnableMultiSelectionMode(false);
			ActionMode = null;
        }

        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
           // Returning false tells Android the menu was not changed here.
           return false;
        }

		private void PopupMenuItemClicked(object sender, PopupMenu.MenuItemClickEventArgs e)
		{
			// Ids 1 and 2 are the select-all and unselect-all entries added in OnCreateActionMode.
			switch (e.Item.ItemId) {
			case 1:
				_fragment.SelectAllRows(true);
				break;
			case 2:
				_fragment.SelectAllRows(false);
				break;
			}
		}
    }

    [Register("torravex.droid.views.fragments.ChapterCollectionFragment")]
    [MvxOwnedViewModelFragment]
    public class ChapterCollectionFragment : FragmentBase<ChapterCollectionViewModel>
    {
        private ChapterRecyclerView _chapterRecyclerView;
        private ActionMode _actionMode;
        private SourceManga _selectedSource;
        private GroupedObservableCollection _itemWithGroups;
        private ChapterCollectionActionModeCallBack _actionModeCallBack;
        /// <summary>
        /// This same instance is handed to the callback in the constructor and to the adapter in
        /// OnViewCreated, so all three share one selection state.
        /// </summary>
        private RecyclerViewMultiSelector _multiSelector = new RecyclerViewMultiSelector();

        public ChapterCollectionFragment() : base(Resource.Layout.chapter_collection_view_fragment)
        {
            ActionModeCallBack = new ChapterCollectionActionModeCallBack(this, _multiSelector);
        }

        public ChapterCollectionActionModeCallBack ActionModeCallBack
        {
            get { return _actionModeCallBack; }
            private set { _actionModeCallBack = value; }
        }

        /// <summary>
        /// The subtitle is filled only while the fragment is visible to the user and a source is
        /// set; otherwise it is cleared. Assigning the same reference again does nothing.
        /// </summary>
        public SourceManga SelectedSource
		{
			get { return _selectedSource; }
			set
			{
				if (_selectedSource == value)
				{
					return;
				}
				_selectedSource = value;
				if (UserVisibleHint && _selectedSource != null)
				{
                    Subtitle = string.Format(GetText(Resource.String.FromSourceFragmentSubTitle), _selectedSource.MangaSite.Name, _selectedSource.Title);
				}
				else
				{
                    Subtitle = null;
				}
			}

		}

		/// <summary>
		/// A new collection from the binding immediately triggers a scroll to the last read
		/// chapter.
		/// </summary>
		public GroupedObservableCollection ItemWithGroups
		{
			get { return _itemWithGroups; }
			set
			{
				if (_itemWithGroups == value)
				{
					return;
				}
				_itemWithGroups = value;
				ScrollToLastReadChapter();
			}
		}

		/// <summary>
		/// Reads the last-read entry for the manga of the view model's selected source. If its
		/// chapter id is above zero, it finds that chapter's index and section in the grouped list,
		/// converts them to a flat adapter position and scrolls there. The scroll uses
		/// _chapterRecyclerView, which is assigned in OnViewCreated.
		/// </summary>
		public void ScrollToLastReadChapter()
		{
			if (_itemWithGroups == null)
			{
				return;
			}

			var lastReadChapterIds = ViewModel.Services.UserPreference.ReadChapters.GetLastReadChapter(ViewModel.SelectedSource.SourceMangaCollection.Manga.Id);
			if (lastReadChapterIds != null && lastReadChapterIds[LastReadElement.Chapter] > 0) 
			{
				int section;
				int itemPosition;
                if (_itemWithGroups.Find<Chapter>((c) => c.Id == lastReadChapterIds[LastReadElement.Chapter], out itemPosition, out section) && itemPosition >= 0 && section >= 0)
                {
                    var pos = _itemWithGroups.GetItemAbsolutePosition(itemPosition, section);
                    _chapterRecyclerView.ScrollToPosition(pos);
                }
			}
		}

		public override bool UserVisibleHint
		{
			get
			{
				return base.UserVisibleHint;
			}

			set
			{
				// When the fragment stops being user-visible, any active selection mode is closed.
				base.UserVisibleHint = value;
				if (!base.UserVisibleHint)
				{
					EnableMultiSelectionMode(false);
				}
			}
		}

        public new ChapterCollectionViewModel ViewModel
        {
            get { return base.ViewModel; }
            set { base.ViewModel = value; }
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
			// The count handler stays subscribed for the lifetime of this fragment instance.
			_multiSelector.SelectedCountChanged += _multiSelector_SelectedCountChanged;
        }

		protected override void OnBinding()
		{
			base.OnBinding();
			// Binds SelectedSource and ItemWithGroups to the view model's properties of the same
			// names, so their setters run when those values change.
			var set = this.CreateBindingSet<ChapterCollectionFragment, ChapterCollectionViewModel>();
			set.Bind(this).For(f => f.SelectedSource).To(vm => vm.SelectedSource);
			set.Bind(this).For(f => f.ItemWithGroups).To(vm => vm.ItemWithGroups);
			set.Apply();
        }

        public override void OnViewCreated()
		{
            _chapterRecyclerView = FindViewById<ChapterRecyclerView>(Resource.Id.grid);
			
			_chapterRecyclerView.Fragment = this;

			// The cast relies on ChapterRecyclerView creating a ChapterCollectionAdapter in its
			// constructor. The adapter is given the recycler view, the shared selector and a
			// long-click command that starts selection mode.
			var adapter = _chapterRecyclerView.Adapter as ChapterCollectionAdapter;
			adapter.RecyclerView = _chapterRecyclerView;
			
            adapter.MultiSelector = _multiSelector;
            adapter.ItemLongClick = new MvxCommand(() => { OnChapterLongClicked(); });
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            menu.Clear();
            inflater.Inflate(Resource.Menu.chapter_collection_view_menu, menu);
			menu.SetItemsTintColorResource(Resource.Color.PrimaryText);
			// The select action is hidden for local manga.
			menu.FindItem(Resource.Id.action_select).SetVisible(!ViewModel.Manga.IsLocal);
        }

        /// <summary>
        /// Ids that are not handled here return false, so other handlers still get the event.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_select:
                    EnableMultiSelectionMode(true);
                    return true;
                default:
                    {
                        if (item.ItemId == Resource.Id.action_source)
                        {
                            ViewModel.ShowSourceCommand.Execute(null);
                            return true;
                        }

                        if(item.ItemId == Resource.Id.home)
                        {
                            EnableMultiSelectionMode(false);
                            return true;
                        }
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// The early return on an unchanged state keeps repeated calls harmless, including the
        /// nested call from OnDestroyActionMode. Turning selection on starts the action mode
        /// through the activity, which runs OnCreateActionMode. Turning it off finishes the live
        /// mode and clears the positions. In both cases every row is refreshed so it redraws with
        /// or without its selection state.
        /// </summary>
        public void EnableMultiSelectionMode(bool enable)
        {
            if (_multiSelector.Selectable == enable)
            {
                return;
            }

			_multiSelector.Selectable = enable;
            if (!_multiSelector.Selectable)
            {
                ActionModeCallBack.ActionMode.Finish();
				_multiSelector.ClearAllSelectedPositions();
            }
            else
            {
                _actionMode = Activity.StartActionMode(ActionModeCallBack);
            }
			var adapter = _chapterRecyclerView.Adapter as ChapterCollectionAdapter;
            if (adapter != null)
            {
                adapter.NotifyDataSetChanged();
            }
			_chapterRecyclerView.Invalidate();
        }

		public void SelectAllRows(bool select)
		{
			var adapter = _chapterRecyclerView.Adapter as ChapterCollectionAdapter;

            if (!select)
            {
                _multiSelector.ClearAllSelectedPositions();
            }
            else
            {
                // Counts every entry of ItemsSource, so i follows adapter positions, while only
                // Chapter entries are selected. For example, [group, chapter, chapter, group,
                // chapter] selects positions 1, 2 and 4.
                var i = 0;
                foreach (var o in adapter.ItemsSource)
                {
                    if (o is Chapter)
                    {
                        if (!_multiSelector.IsSelected(i))
                        {
                            _multiSelector.AddSelectedPosition(i);
                        }
                    }
                    i++;
                }
            }

            // Refreshes every row so its checked state matches the selector.
            adapter.NotifyItemRangeChanged(0, adapter.ItemCount);
			_chapterRecyclerView.Invalidate();
        }

		public void DownloadSelectedChaptersWithConfirmation()
		{
			// The action runs only after the user confirms, and the count is checked at that
			// moment. Each selected position is cast to Chapter through the adapter. Selection
			// mode ends whether or not anything was selected.
			ViewModel.ShowConfirmMessage(this.GetText(Resource.String.AreYouSureActionCannotBeUndone), (() => {
				if(_multiSelector.SelectedCount > 0)
				{
					var chaptersToDl = new List<Chapter>();
					var adapter = _chapterRecyclerView.Adapter as ChapterCollectionAdapter;
					foreach(var pos in _multiSelector.SelectedPositions)
					{
						chaptersToDl.Add((Chapter)adapter.GetItem(pos));
					}

					ViewModel.DownloadCommand.Execute(chaptersToDl);
                    
				}
				EnableMultiSelectionMode(false);
			})
			);
		}

		public void DeleteSelectedChaptersWithConfirmation()
		{
			// Same flow as DownloadSelectedChaptersWithConfirmation, but it runs DeleteCommand on
			// the collected chapters.
			ViewModel.ShowConfirmMessage(this.GetText(Resource.String.AreYouSureActionCannotBeUndone), (() => {
				if(_multiSelector.SelectedCount > 0)
				{
					var chaptersToDl = new List<Chapter>();
					var adapter = _chapterRecyclerView.Adapter as ChapterCollectionAdapter;
					foreach(var pos in _multiSelector.SelectedPositions)
					{
						chaptersToDl.Add((Chapter)adapter.GetItem(pos));
					}

					ViewModel.DeleteCommand.Execute(chaptersToDl);

				}
				EnableMultiSelectionMode(false);
			})
			);
		}

		/// <summary>
		/// For example, a count of 3 sets the title to "3 " plus the Selected text and shows the
		/// menu group, while a count of 0 hides it.
		/// </summary>
		private void _multiSelector_SelectedCountChanged(int selectedCount){
			ActionModeCallBack.Title = string.Format("{0} {1}", selectedCount, this.GetText(Resource.String.Selected));
            ActionModeCallBack.MenuEnabled = selectedCount > 0;
        }

		private void OnChapterLongClicked(){
			// Start selection mode
			EnableMultiSelectionMode(true);
		}
    }
}
