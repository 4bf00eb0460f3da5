/*
 * Supplies chapter rows for a ChapterRecyclerView and acts as its section indexer. Each holder is
 * inflated from one fixed layout, gets its own binding context and the shared multi-selector, and
 * is bound with BindHolder after the base bind. Setting a non-null ItemsSource rebuilds Sections
 * from the group keys of the GroupedObservableCollection and then scrolls to the last read
 * chapter. That scroll happens only if RecyclerView was assigned before ItemsSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.ExtensionMethods;
using Cirrious.MvvmCross.Binding.Droid.Views;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
	public class ChapterCollectionAdapter : MvxRecyclerAdapterEx , ICustomSectionIndexer
	{
		#region Template
		/// <summary>
		/// Used for every view type; InflateViewForHolder does not consult the adapter's
		/// ItemTemplateId.
		/// </summary>
		public int default_chapter_item_template_id = Resource.Layout.manga_detail_chapter_collection_item_choice;
		#endregion

		#region Fields
		RecyclerViewMultiSelector recyclerViewMultiSelector = null;
		ChapterRecyclerView recyclerView;

		List<object> sections;
		#endregion

		public ChapterCollectionAdapter()
			:base()
		{
			// Starts empty so the indexer methods work before any ItemsSource is set.
			Sections = new List<object>();
		}

		#region Properties
		public RecyclerViewMultiSelector MultiSelector
		{
			get { return recyclerViewMultiSelector; }
			set { recyclerViewMultiSelector = value; }
		}
		
		public ChapterRecyclerView RecyclerView
		{
			get { return recyclerView; }
			set { recyclerView = value; }
		}
		#endregion

		#region Overrides
		public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{

			// Each holder gets a fresh binding context with no data context that shares the
			// adapter's inflater. The base OnCreateViewHolder is not called, so the context menu
			// and popup settings of MvxRecyclerAdapterEx are not applied to these holders.
			var bindingContext = new MvxAndroidBindingContext(parent.Context, _bindingContext.LayoutInflater, null);

			var viewHolder = new ChapterCollectionItemViewHolder(InflateViewForHolder(parent, viewType, bindingContext), bindingContext, MultiSelector);
			// The commands are copied when the holder is created, so existing holders keep
			// whatever commands were set at that time.
			viewHolder.Click = ItemClick;
			viewHolder.LongClick = ItemLongClick;
			return viewHolder;
		}

		protected override View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
		{
			return bindingContext.BindingInflate(default_chapter_item_template_id, parent, false);
		}

		/// <summary>
		/// Called when RecyclerView needs a new <see cref="Android.Support.V7.Widget.RecyclerView.ViewHolder"/> of the given type to represent
		/// an item. 
		/// <para>
		/// This new ViewHolder should be constructed with a new View that can represent the items
		/// of the given type. You can either create a new View manually or inflate it from an XML
		/// layout file.
		/// </para>
		/// </summary>
		/// <param name="holder">The ViewHolder which should be updated to represent the contents of the
		/// item at the given position in the data set.</param>
		/// <param name="position">The position of the item within the adapter's data set.</param>
		public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
		{
			base.OnBindViewHolder(holder, position);
			if (holder is ChapterCollectionItemViewHolder)
			{
				(holder as ChapterCollectionItemViewHolder).BindHolder();
			}
		}
		#endregion

		public List<object> Sections
		{
			get { return sections; }
			set { sections = value; }
		}

		#region ICustomSectionIndexer
		public int GetPositionForSection(int sectionIndex)
		{
			if (sectionIndex >= Sections.Count)
			{
				return 0;
			}

			// Section keys must parse as integers and count back from the end. Example: 120 items
			// and key "20" give position 100; key "150" gives -30, which is clamped to 0.
			int retVal=int.Parse( Sections[sectionIndex].ToString());
			int length = ItemsSource.Count();
			retVal = length - retVal;
			if (retVal<0)
			{
				retVal = 0;
			}

			return retVal;
		}

		public int GetSectionForPosition(int position)
		{
			return 0;
		}

		public Java.Lang.Object[] GetSections()
		{
			var retVal = new Java.Lang.Object[Sections.Count];

			for(int i=0;i<Sections.Count;i++)
			{
				retVal[i] = Sections[i].ToString();
			}
			return retVal;
		}

		#endregion

		#region Class Members
		public override System.Collections.IEnumerable ItemsSource
		{
			get
			{
				return base.ItemsSource;
			}
			set
			{
				base.ItemsSource = value;

				if(value!=null)
				{
					// Any other non-null collection type makes the as-cast null and this call
					// throw; a null value leaves the previous Sections in place.
					IEnumerable<object> keys = (value as GroupedObservableCollection).GetGroupKeys();
					Sections.Clear();
					for (int i = 0; i < keys.Count(); i++)
					{
						Sections.Add(keys.ElementAt(i).ToString());
					}

					ScrollToLastReadChapter();
				}
			}
		}

		public void ScrollToLastReadChapter()
		{
			if (ItemsSource == null)
			{
				return;
			}

			if (RecyclerView != null)
			{

			// The lookup key is the id of the manga behind the fragment's selected source, so
			// RecyclerView.Fragment and its view model chain must be set.
			var userPreferencesService = Mvx.Resolve<IUserPreferenceService>();
			int[] lastReadChapter =userPreferencesService.ReadChapters.GetLastReadChapter(RecyclerView.Fragment.ViewModel.SelectedSource.SourceMangaCollection.Manga.Id);
			// Scrolls only when a positive chapter id is stored under LastReadElement.Chapter.
			if (lastReadChapter != null && lastReadChapter[LastReadElement.Chapter] > 0)
			{
				int position = 0;
				foreach (var item in ItemsSource)
				{
					if (item is Chapter)
					{
						if ((item as Chapter).Id == lastReadChapter[LastReadElement.Chapter])
						{
							RecyclerView.ScrollToPosition(position);
							break;
						}
					}
					// Counts every item, chapters or not, so position is the item's index in
					// ItemsSource; when no id matches, no scroll happens.
					position++;
				}
			}
			}
			
		}
		#endregion
	}
}
