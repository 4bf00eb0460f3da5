/*
 * Shows a placeholder panel for an EmptyIndicator model: an image, a title, a subtitle and an
 * optional retry button. Child views are looked up once in OnFinishInflate, and every later
 * assignment of EmptyIndicator re-renders them through RenderFromContext. That method shows the
 * panel and fills each child, or hides and clears everything when the indicator is null. Rendering
 * happens only on assignment, so an indicator set before inflation finishes only changes
 * visibility, and its content appears after the next assignment. The retry button runs the
 * TapAction of whichever indicator is current.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Plugins.Share;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI;
using Android.Util;
using Android.Support.V7.Widget;

namespace TorraVex.Droid.UI.Widgets
{
	/// <summary>
	/// Layout XML must use the Java class name registered here to inflate this view.
	/// </summary>
	[Register ("torravex.droid.ui.widgets.EmptyIndicatorView")]
	public class EmptyIndicatorView : RelativeLayout
	{
        EmptyIndicator mEmptyIndicator;

		public EmptyIndicatorView(Context context) : this(context, null)
        {
		}

        public EmptyIndicatorView(Context context, IAttributeSet attrs) : this(context, attrs, -1)
        {
        }

        /// <summary>
        /// The two-argument constructor passes -1 here as the default style.
        /// </summary>
        public EmptyIndicatorView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

		public ImageView ImageView {
			get;
			private set;
		}

		public TextView TitleTextView {
			get;
			private set;
		}

		public TextView SubtitleTextView {
			get;
			private set;
		}

        public AppCompatButton RetryButton
        {
            get;
            private set;
        }

        public EmptyIndicator EmptyIndicator
        {
            get
            {
                return mEmptyIndicator;
            }
            set
            {
                mEmptyIndicator = value;
                // Every assignment re-renders, including reassigning the same instance after its
                // fields change.
                RenderFromContext();
            }
        }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            // Each child view is optional. An id missing from the inflated layout leaves its
            // property null, and rendering then skips that view.
            ImageView = FindViewById<ImageView>(Resource.Id.Image);
            TitleTextView = FindViewById<TextView>(Resource.Id.TitleText);
            SubtitleTextView = FindViewById<TextView>(Resource.Id.SubtitleText);
            RetryButton = FindViewById<AppCompatButton>(Resource.Id.RetryButton);
            if (RetryButton != null)
            {
                // The handler reads mEmptyIndicator at click time, so later assignments need no
                // new subscription.
                RetryButton.Click += (s, e) =>
                    {
                        if (mEmptyIndicator != null)
                        {
                            if (mEmptyIndicator.TapAction != null)
                            {
                                mEmptyIndicator.TapAction();
                            }
                        }
                    };
            }
        }

        void RenderFromContext()
        {
            if (mEmptyIndicator != null)
            {
                Visibility = ViewStates.Visible;
                if (ImageView != null)
                {
                    if (!string.IsNullOrEmpty(mEmptyIndicator.ImageName))
                    {
                        // Three known names map to bundled drawables; for example, "WaitingImage"
                        // gives ee_refresh2_square.
                        if (mEmptyIndicator.ImageName == "NotConnectedImage")
                        {
                            ImageView.SetImageResource(Resource.Drawable.ee_no_internet_square);
                        }
                        else if (mEmptyIndicator.ImageName == "WaitingImage")
                        {
                            ImageView.SetImageResource(Resource.Drawable.ee_refresh2_square);
                        }
                        else if (mEmptyIndicator.ImageName == "NoDataImage")
                        {
                            ImageView.SetImageResource(Resource.Drawable.ee_object_square);
                        }
                        else
                        {
                            // Any other name is treated as a drawable resource name in this
                            // package. GetIdentifier returns 0 when no such drawable exists, so a
                            // name like "foo" falls back to ee_info_square.
                            int id = Context.Resources.GetIdentifier(mEmptyIndicator.ImageName, "drawable", Context.PackageName);
                            if (id > 0)
                            {
                                ImageView.SetImageResource(id);
                            }
                            else
                            {
                                ImageView.SetImageResource(Resource.Drawable.ee_info_square);
                            }
                        }
                    }
                    else
                    {
                        // A null or empty image name also uses the info image.
                        ImageView.SetImageResource(Resource.Drawable.ee_info_square);
                    }
                }
                if (TitleTextView != null)
                {
                    TitleTextView.Text = mEmptyIndicator.Title;
                }
                if (SubtitleTextView != null)
                {
                    SubtitleTextView.Text = mEmptyIndicator.Subtitle;
                }
                if (RetryButton != null)
                {
                    // The retry button appears only when there is an action for it to run.
                    RetryButton.Visibility = mEmptyIndicator.TapAction != null ? ViewStates.Visible : ViewStates.Gone;
                }
            }
            else
            {
                // A null indicator hides the panel and clears all its content, so nothing stale
                // shows when a new indicator makes it visible again.
                Visibility = ViewStates.Gone;
                if (ImageView != null)
                {
                    ImageView.SetImageBitmap(null);
                }
                if (TitleTextView != null)
                {
                    TitleTextView.Text = null;
                }
                if (SubtitleTextView != null)
                {
                    SubtitleTextView.Text = null;
                }
                if (RetryButton != null)
                {
                    RetryButton.Visibility = ViewStates.Gone;
                }
            }
        }
	}
}
