/*
 * A view holder for one chapter page row. It finds its child views, sizes both placeholders to the
 * screen and binds ImageGroup.ImageUrl to the page's Url once a ChapterPage becomes its data
 * context. Each time the data context changes, the holder moves its StatusUpdate registration to
 * the new page, so that page's errors reach ImageGroup through HandleError. When the current image
 * loader finishes, the subsampling view's height is recomputed to keep the image's native aspect
 * ratio. The IPageView members give the touch listener the view, its data and the image's
 * on-screen bounds.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using TorraVex.Core.Models;
using AdCallbacks;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Core.Utilities;
using TorraVex.Droid.Views.Fragments;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Android.Util;
using Android.Text;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.CrossCore;

namespace TorraVex.Droid.UI.Views
{
	public class ChapterPageItemViewHolder :
		MvxRecyclerViewHolderEx, IStatusUpdate, IPageView
	{

		public ChapterPageItemViewHolder(View itemView, IMvxAndroidBindingContext context)
			: base(itemView, context)
		{
			TextView = itemView.FindViewById<TextView>(Resource.Id.text);
			ImageGroup = itemView.FindViewById<WebImageViewGroup>(Resource.Id.webImageLoader);
			EmptyPlaceholder = itemView.FindViewById<RelativeLayout>(Resource.Id.emptyPlaceholder);
			// One static LayoutParams instance is shared by every holder's empty placeholder, so
			// changing it on one row changes it on all rows.
			EmptyPlaceholder.LayoutParameters = EmptyPlaceholderLayoutParams;
			ErrorPlaceholder = itemView.FindViewById<RelativeLayout>(Resource.Id.errorPlaceholder);
			ErrorPlaceholder.LayoutParameters = ErrorPlaceholderLayoutParams;
			_buttonRetry = itemView.FindViewById<Button>(Resource.Id.buttonRetry);

			_buttonRetry.Click += OnButtonRetryClick;
			// The completion handler writes SubsamplingImageView.LayoutParameters, so it is
			// attached only when that view exists.
			if (ImageGroup.SubsamplingImageView != null)
				this.ImageGroup.Complete += OnImageLoadComplete;


			// The binding set is built later, when a data context is available, and binds only the
			// image URL.
			this.DelayBind(() =>
				{
					var set = this.CreateBindingSet<ChapterPageItemViewHolder, ChapterPage>();
					set.Bind(ImageGroup).For(v => v.ImageUrl).To(v => v.Url);
					set.Apply();
				});

			// The listener receives this holder as the IPageView it queries for the sender, the
			// data and the animation bounds.
			itemView.SetOnTouchListener(new PageViewTouchListener(this));
		}

		public TextView TextView
		{
			get { return _textView; }
			private set { _textView = value; }
		}

		public WebImageViewGroup ImageGroup
		{
			get { return _imageGroup; }
			private set { _imageGroup = value; }
		}

		public RelativeLayout EmptyPlaceholder
		{
			get { return _emptyPlaceholder; }
			private set { _emptyPlaceholder = value; }
		}

		public RelativeLayout ErrorPlaceholder
		{
			get { return _errorPlaceholder; }
			private set { _errorPlaceholder = value; }
		}

		/// <summary>
		/// Progress updates are ignored; only errors are shown, through HandleError.
		/// </summary>
		public void StatusChanged(ProgressStatus status, string message = null, float value = 0)
		{
		}

		public void HandleError(Exception ex)
		{
			ImageGroup.Error = ex;
		}

		public override object DataContext
		{
			get { return base.DataContext; }
			set
			{
				// The old page is detached first, so a recycled holder stops receiving errors for
				// the page it showed before.
				if (base.DataContext != null)
					(base.DataContext as ChapterPage).StatusUpdate = null;

				base.DataContext = value;
				if (value != null)
					(value as ChapterPage).StatusUpdate = this;
			}
		}

		#region IPageView implementation

		public View Sender { get { return ItemView; } }

		public Context Context { get { return ItemView.Context; } }

		public object Data { get { return DataContext; } }

		public System.Windows.Input.ICommand ItemDoubleClick { get; set; }

		public void GetViewAnimationParams(out PageViewAnimationParams @params)
		{
			@params = new PageViewAnimationParams();

			int[] loc = new int[2];

			// GetLocationOnScreen fills loc with absolute screen coordinates, not coordinates
			// relative to the parent.
			ImageGroup.GetLocationOnScreen(loc);

			@params.Left = loc[0];
			@params.Top =  loc[1];
			@params.Width = ImageGroup.Width;
			@params.Height = ImageGroup.Height;
		}

		#endregion

		static readonly RelativeLayout.LayoutParams EmptyPlaceholderLayoutParams;
		static readonly RelativeLayout.LayoutParams ErrorPlaceholderLayoutParams;

		private Button _buttonRetry;
		private TextView _textView;
		private WebImageViewGroup _imageGroup;
		private RelativeLayout _emptyPlaceholder;
		private RelativeLayout _errorPlaceholder;

		/// <summary>
		/// The screen size is read once, when the type is first used, and every holder shares it
		/// from then on.
		/// </summary>
		static ChapterPageItemViewHolder()
		{
			var size = DeviceUtils.ScreenSize;
			EmptyPlaceholderLayoutParams = new RelativeLayout.LayoutParams(size.X, size.Y);
			ErrorPlaceholderLayoutParams = new RelativeLayout.LayoutParams(size.X, size.Y);
		}

		private void OnButtonRetryClick(object sender, EventArgs e)
		{
			ImageGroup.Refresh();
		}

		private void OnImageLoadComplete(object sender, EventArgs e)
		{
			
			// Completion events from any loader other than the group's current ImageLoader are
			// ignored.
			if (ImageGroup.ImageLoader != sender)
				return;

			int nativeW = ImageGroup.ImageLoader.ImageNativeWidth;
			int nativeH = ImageGroup.ImageLoader.ImageNativeHeight;

			// Float division keeps the ratio. For example, an 800x1200 image in a 1080-pixel-wide
			// group gives 1.5 × 1080 = 1620 pixels. Integer division would cut the ratio down to
			// 1.
			int tranH = (int)(((float)nativeH / nativeW) * (ImageGroup.Width));

			ImageGroup.SubsamplingImageView.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, tranH);
		}
	}

}
