/*
 * Extends MangaCollectionAdapter for a paged grid and supplies section labels to a custom section
 * indexer. Each new non-null items source triggers a redraw of the positions currently visible in
 * the Controller's grid layout manager, so those cells rebind to the new data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;

using Cirrious.CrossCore.Droid.Views;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Platform;
using TorraVex.Core.Models;
using Cirrious.MvvmCross.Binding.ExtensionMethods;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Combiners;
using Cirrious.MvvmCross.Binding.Droid.Views;

namespace TorraVex.Droid.Views.Fragments
{
	public class PagingMangaCollectionAdapter :  MangaCollectionAdapter, ICustomSectionIndexer
	{
		private GridLayoutManager mGridLayoutManager;    
		private List<object> _mSections;
		private PagingMangaCollectionRecyclerView mController;
		private List<object> sections;

		public PagingMangaCollectionAdapter ()
		{
			Sections = new List<object>();
		}

		public List<object> mSections {
			get {
				return _mSections;
			}
			set {
				_mSections = value;
			}
		}


        public PagingMangaCollectionRecyclerView Controller {
			get {
				return mController;
			}
			set {
				mController = value;
			}
		}

		protected override void SetItemsSource (System.Collections.IEnumerable value)
		{
			base.SetItemsSource (value);
			if (value != null) {
				RefreshVisibleItems ();
			}
		}

		private void RefreshVisibleItems () {

			// The layout manager is looked up once, on the first refresh, so Controller must be
			// set before a non-null items source arrives.
			if (mGridLayoutManager == null)
				mGridLayoutManager = Controller.GetLayoutManager () as GridLayoutManager;
			
			var firstVisibleItem = mGridLayoutManager.FindFirstVisibleItemPosition ();
			var lastVisibleItem = mGridLayoutManager.FindLastVisibleItemPosition ();
			// Both ends are inclusive: with positions 3 to 8 visible, six NotifyItemChanged calls
			// are made.
			for (int i = firstVisibleItem; i <= lastVisibleItem; i++)
				NotifyItemChanged (i);
		}

		public List<object> Sections {
			get {
				return sections;
			}
			set {
				sections = value;
			}
		}

		#region ICustomSectionIndexer implementation

		public int GetPositionForSection (int sectionIndex)
		{
			// Each section's text is parsed as a count measured back from the end of the list.
			// With 20 items, section "5" maps to position 15, and "25" gives -5, which is clamped
			// to 0. Text that is not numeric makes int.Parse throw.
			var index = int.Parse (mSections[sectionIndex].ToString ());
			var count = ItemsSource.Count ();
			index = count - index;
			if (index < 0) {
				index = 0;
			}
			return index;
		}

		public int GetSectionForPosition (int position)
		{
			return 0;
		}


		public Java.Lang.Object[] GetSections ()
		{
			// Labels come from Sections, one string per entry, in the same order.
			var numberStrings = new Java.Lang.Object[Sections.Count];
			for (int i = 0; i < Sections.Count; i++) {
				numberStrings [i] = Sections[i].ToString();
			}
			return numberStrings;
		}

		#endregion
	}
}
