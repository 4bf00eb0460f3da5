/*
 * Displays search suggestion rows from a cursor, each with a title, subtitle and web-loaded image.
 * NewView inflates the layout and caches its child views in a holder on the view's Tag; BindView
 * then copies the current row's values into that holder.
 */
using Android.App;
using Android.Database;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Android.Content;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views
{
	public class TextAndImageCursorAdapter : CursorAdapter
	{
		/// <summary>
		/// Custom column read alongside the two standard suggestion text columns.
		/// </summary>
		public const string SUGGEST_IMAGE_URL_COLUMN = "suggest_image_url";

		private LayoutInflater mFactory;
		private Context _context;
		private int _layout;

		public TextAndImageCursorAdapter (Context ctx, int layout, ICursor c) : base (ctx, c)
		{
			_context = ctx;
			_layout = layout;
			mFactory = LayoutInflater.From (ctx);
		}

		public override View NewView (Context ctx, ICursor cursor, ViewGroup parent)
		{
			var view = mFactory.Inflate (_layout, parent, false);
			// Storing the holder on Tag lets BindView reuse the looked-up children whenever a
			// recycled row is rebound.
			view.Tag = new ViewHolder2 (view);

			return view;
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag holds only Java objects.
		/// </summary>
		class ViewHolder2 : Java.Lang.Object
		{
			public ViewHolder2 (View view)
			{
				TitleText = view.FindViewById<TextView> (Resource.Id.txtTitleSearchListItem);
				SubtitleText = view.FindViewById<TextView> (Resource.Id.txtSubtitleSearchListItem);
				ImageView = view.FindViewById<WebImageViewGroup> (Resource.Id.imgSearchList);
			}

			public TextView TitleText { get; private set; }

			public TextView SubtitleText { get; private set; }

			public WebImageViewGroup ImageView { get; private set; }
		}

		public override void BindView (View v, Context ctx, ICursor c)
		{
			int idColumnIndex = c.GetColumnIndex (SearchManager.SuggestColumnText1);
			int shortcutIdColumnIndex = c.GetColumnIndex (SearchManager.SuggestColumnText2);
			int imageUrlColumnIndex = c.GetColumnIndex (SUGGEST_IMAGE_URL_COLUMN);
			string layer = c.GetString (idColumnIndex);
			string text = c.GetString (shortcutIdColumnIndex);
			string imageUrl = c.GetString (imageUrlColumnIndex);

			// The cast relies on the view coming from NewView, the only place here that sets Tag.
			var holder = (ViewHolder2)v.Tag;
			holder.TitleText.Text = layer;
			holder.SubtitleText.Text = text;
			holder.ImageView.ImageUrl = imageUrl;
		}
	}
}
