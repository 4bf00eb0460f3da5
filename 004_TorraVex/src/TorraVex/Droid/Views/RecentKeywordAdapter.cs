/*
 * Fills an ArrayAdapter with one RecentKeyword for each SearchRecent, in list order, and shows
 * each item as a Row. A Row inflates lv_item_recent_keyword once; after that only its text is
 * replaced, because GetView reuses the recycled convertView.
 */
using System.Collections.Generic;

using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Java.Lang;

using TorraVex.Core.Models;

namespace TorraVex.Droid.Views
{
	public class RecentKeywordAdapter : ArrayAdapter<RecentKeyword>
	{
		Context context;

		public RecentKeywordAdapter (Context context, int textViewResourceId, List<SearchRecent> recents) : base (context, textViewResourceId)
		{
			this.context = context;
			// A null list leaves the adapter empty.
			if (recents != null) {
				foreach (var recent in recents) {
					Add (new RecentKeyword (recent.Keyword));
				}
			}
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// The cast expects every recycled view to be a Row created by this adapter.
			Row row = (Row)convertView;
			if (row == null) {
				row = new Row (context);
			}
				
			var recent = GetItem (position);
			row.SetSearchRecent (recent);

			return row;
		}

		public class Row : LinearLayout
		{
			public Row (Context context) : base (context)
			{
				this.context = context;
				Init ();
			}

			public Row (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
			{
				this.context = context;
				Init ();
			}

			private void Init ()
			{
				// Inflating with this row as the root attaches the layout's views to the row, so
				// FindViewById on the row finds the text view.
				var inflater = context.GetSystemService (Context.LayoutInflaterService).JavaCast <LayoutInflater>();
				inflater.Inflate (Resource.Layout.lv_item_recent_keyword, this);
				titleView = FindViewById<TextView> (Resource.Id.lv_item_recent_keyword_textview);
			}

			public void SetSearchRecent (RecentKeyword recent)
			{
				keyword = recent;
				titleView.Text = recent.Keyword;
			}

			Context context;

			RecentKeyword keyword;

			TextView titleView;
		}
	}
}
