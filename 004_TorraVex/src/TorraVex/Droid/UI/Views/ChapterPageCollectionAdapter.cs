/*
 * An adapter that gives each row one of two layouts. GetItemViewType marks AdvertisingPage items
 * as Advertising and every other item as Page. The RecyclerView passes that code to
 * OnCreateViewHolder, which hands it to InflateViewForHolder. Advertising rows get the fixed ads
 * template and a ChapterAdvertisingPageViewHolder. Other rows use ItemTemplateId and a
 * ChapterPageItemViewHolder, which also receives the adapter's double-click command.
 */
using System;
using Android.Graphics;
using Android.Views;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using Android.Support.V7.Widget;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using TorraVex.Core.Services;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.Views;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.Views.Fragments;

namespace TorraVex.Droid.UI.Views
{
	public class ChapterPageCollectionAdapter : MvxRecyclerAdapterEx
	{
		public ChapterPageCollectionAdapter()
		{
		}

		#region implemented abstract members of MvxRecyclerAdapterEx
		public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			// Each holder gets its own binding context, built on the parent's Context and the
			// adapter's shared LayoutInflater, so every row binds to its own data item.
			var bindingContext = new MvxAndroidBindingContext (
				                     parent.Context,
				                     _bindingContext.LayoutInflater);
			var itemView = InflateViewForHolder (parent, viewType, bindingContext);
			if (viewType == (int)ChapterPageViewType.Advertising) {
				return new ChapterAdvertisingPageViewHolder (itemView, bindingContext);
			} else {
				var viewHolder = new ChapterPageItemViewHolder (
					                 itemView, bindingContext);
				// The command reference is copied when the holder is created, so replacing
				// ItemDoubleClick later does not reach holders that already exist.
				viewHolder.ItemDoubleClick = ItemDoubleClick;
				return viewHolder;
			}

		}

		protected override View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
		{
			if (viewType == (int)ChapterPageViewType.Advertising) {
				var itemView = bindingContext.BindingInflate (Resource.Layout.reading_primary_page_ads_item_template, parent, false);
				return itemView;
			} else {
				return bindingContext.BindingInflate (this.ItemTemplateId, parent, false);
			}

		}
		#endregion

		public override void OnViewRecycled (Java.Lang.Object holder)
		{
			base.OnViewRecycled (holder);
		}

		public override int GetItemViewType(int position)
		{
			// For example, an AdvertisingPage at position 3 yields 1, the second enum member, and
			// any other item yields 0.
			var item=this.GetItem (position);
			if (item is AdvertisingPage)
				return (int)ChapterPageViewType.Advertising;
			else
				return (int)ChapterPageViewType.Page;
			
		}

		private enum ChapterPageViewType
		{
			Page,
			Advertising
		}
			
	}
}
