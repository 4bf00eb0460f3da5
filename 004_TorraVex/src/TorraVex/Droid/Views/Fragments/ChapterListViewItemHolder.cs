/*
 * Provides an item view holder and a horizontal grid recycler view for downloaded manga. Each
 * holder finds two text views and binds its Genre and DownloadSize properties to the item Manga's
 * StringOfGenres and DownloadSize. The setters ignore equal values and store new ones.
 */
using Android.Views;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Droid.UI.Widgets;
using Java.Lang;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace TorraVex.Droid.Views.Fragments
{
    public class DownloadedMangaCollectionItemViewHolder : MvxRecyclerViewHolder
    {
		private string genre;
		private long downloadSize = 0;
		public DownloadedMangaCollectionItemViewHolder (View itemView, IMvxAndroidBindingContext context)
            : base (itemView, context)
        {
            genreText = itemView.FindViewById<RobotoTextView>(Resource.Id.itemOptions);
			sizeText = itemView.FindViewById<RobotoTextView>(Resource.Id.dataItemTime);
			CreateBindings();
        }

		private RobotoTextView genreText, sizeText;

        public string Genre {
            get {
                return genre;
            }
            set {
                if (genre == value)
                    return;

				genre = value;
            }
        }

		public long DownloadSize {
			get {
				return downloadSize;
			}
			set {
				if (downloadSize == value)
					return;

				downloadSize = value;
			}
		}

		private void CreateBindings()
		{
			// The binding set uses Manga as its source type, so the bindings read from the item's
			// Manga data context.
			var set = this.CreateBindingSet<DownloadedMangaCollectionItemViewHolder, Manga>();
			set.Bind(this)
				.For(v => v.Genre)
				.To(vm => vm.StringOfGenres);
			set.Bind(this)
				.For(v => v.DownloadSize)
				.To(vm => vm.DownloadSize);
			set.Apply();
		}
    }


	/// <summary>
	/// The Register attribute fixes the Java class name, and layout XML must use that name to
	/// inflate this view.
	/// </summary>
	[Android.Runtime.Register("torravex.droid.views.fragments.DownloadedMangaCollectionRecyclerView")]
    public class DownloadedMangaCollectionRecyclerView : MvxRecyclerView
    {
		public DownloadedMangaCollectionRecyclerView(Android.Content.Context context, Android.Util.IAttributeSet attrs)
            : this (context, attrs, 0)
        {

        }

		/// <summary>
		/// The adapter creates a DownloadedMangaCollectionItemViewHolder for each item.
		/// </summary>
		public DownloadedMangaCollectionRecyclerView(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle)
            : base (context, attrs, defStyle,
                new MvxRecyclerAdapterEx (typeof(DownloadedMangaCollectionItemViewHolder)))
        {
        }

		/// <summary>
		/// Ignores the layout manager passed in and always installs its own.
		/// </summary>
		protected override void SetLayoutManager (Android.Content.Context context, Android.Util.IAttributeSet attrs,
			Android.Support.V7.Widget.RecyclerView.LayoutManager layout)
        {
			// A horizontal GridLayoutManager with span count 3 lays the items out in three rows
			// that scroll sideways, in normal (not reversed) order.
			Android.Support.V7.Widget.RecyclerView.LayoutManager manager = new Android.Support.V7.Widget.GridLayoutManager(base.Context, 3, Android.Support.V7.Widget.LinearLayoutManager.Horizontal, false);
			base.SetLayoutManager (context, attrs, manager);
        }
    }
}
