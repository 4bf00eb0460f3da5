/*
 * Shows one chapter row in a recycler list. MvvmCross bindings push a Chapter's title, subtitle,
 * read state, last read page, creation time, download status and progress into the property
 * setters below. Each setter writes straight to child views that the constructor looks up once.
 * The row also joins multiple selection through a shared RecyclerViewMultiSelector: a long click
 * adds its position and runs the LongClick command, and a plain click toggles the checkbox and
 * position only while the selector is selectable. BindHolder redraws the checkbox and background
 * from the positions the selector holds.
 */
using System;
using System.Linq.Expressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments {
	public class ChapterCollectionItemViewHolder : MvxRecyclerViewHolder {
		/// <summary>
		/// Colours are read from app resources on first use and then shared by every holder, so the
		/// lookup happens once rather than once per row.
		/// </summary>
		private static Lazy<Color> primaryColor = new Lazy<Color>(() => Application.Context.Resources.GetColor(Resource.Color.colorPrimary));
		private static Lazy<Color> secondaryDarkColor = new Lazy<Color>(() => Application.Context.Resources.GetColor(Resource.Color.secondaryText_Dark));
		private static Lazy<Color> tertiaryTextDarkColor = new Lazy<Color>(() => Application.Context.Resources.GetColor(Resource.Color.tertiaryText_Dark));
		private static Lazy<Color> accentColor = new Lazy<Color>(() => Application.Context.Resources.GetColor(Resource.Color.accent));
		private static Lazy<Color> darkGreen = new Lazy<Color>(() => Application.Context.Resources.GetColor(Resource.Color.material_teen_500));
		private static Lazy<Color> failed = new Lazy<Color>(() => Application.Context.Resources.GetColor(Resource.Color.material_red_600));
		private ILocaleService LocalizedText = Mvx.Resolve<ILocaleService>();
		private string title;
		private string subtitle;
		private ImageView lastReadIcon;
		private RobotoTextView lastReadPage;
		private TextView titleView;
		private ImageView chapterStatusIcon;
		private TextView chapterStatus;
		private TextView subtitleView;
		private TextView createTimesTamp;
		private TextView newLabel;
		private CheckBox select;
		private ProgressBar progressBar;
		private bool hasRead;
		/// <summary>
		/// A value of -1 means no page has been read; see LastReadPage.
		/// </summary>
		private int curPage = -1;
		private long createTime;
		private DownloadStatus status;
		private float progress;

		private static readonly Lazy<ILocaleService> localeServiceLazy = new Lazy<ILocaleService>(() => Mvx.Resolve<ILocaleService>());
		private RecyclerViewMultiSelector mMultiSelector;

		public string Title {
			get { return title; }
			set {
				title = value;
				titleView.Text = title;
			}
		}

		public string Subtitle {
			get { return subtitle; }
			set {
				subtitle = value;
				subtitleView.Text = subtitle;
				// A null or empty subtitle collapses the view so it takes no layout space.
				subtitleView.Visibility = string.IsNullOrEmpty(subtitle) ? ViewStates.Gone : ViewStates.Visible;
			}
		}

		public bool HasRead {
			get { return hasRead; }
			set {
				// A repeated binding with the same value skips the colour update.
				if (hasRead == value) return;
				hasRead = value;
				if (hasRead) {
					titleView.SetTextColor(primaryColor.Value);
				} else {
					titleView.SetTextColor(secondaryDarkColor.Value);
				}
			}
		}

		/// <summary>
		/// The page is stored zero-based but shown one-based, so 0 shows "1" and 4 shows "5". Any
		/// negative value shows "NEW" in the tertiary colour.
		/// </summary>
		public int LastReadPage {
			get {
				return curPage;
			}
			set {
				curPage = value;
				// View update errors are written to the console and dropped, and curPage has
				// already changed by then.
				try {
					if (curPage >= 0) {
						lastReadPage.Text = (curPage + 1).ToString();
						lastReadPage.SetTextColor(accentColor.Value);
						lastReadIcon.SetColorFilter(accentColor.Value);
					} else {
						lastReadPage.Text = "NEW";
						lastReadPage.SetTextColor(tertiaryTextDarkColor.Value);
						lastReadIcon.SetColorFilter(tertiaryTextDarkColor.Value);
					}
				} catch (Exception e) {
					System.Console.WriteLine(e);
				}
			}
		}

		public long CreateTime {
			get {
				return createTime;
			}
			set {
				if (createTime == value) return;
				createTime = value;
				// The value is taken as seconds since the Unix epoch. The same moment feeds both
				// the relative text from TimeAgo and the age check below.
				DateTime dt = new DateTime(1970, 1, 1);
				dt = dt.AddSeconds(createTime);
				TimeSpan ts = DateTime.Now - dt;
				var createTimeString = TimeAgo.ToString(localeServiceLazy.Value, dt, true);
				createTimesTamp.Text = createTimeString;
				// The NEW label shows only for an unread chapter 30 days old or younger: one
				// created 10 days ago and unread shows it, and one created 31 days ago hides it.
				newLabel.Visibility = hasRead || ts.TotalDays > 30 ? ViewStates.Gone : ViewStates.Visible;
			}
		}

		public DownloadStatus ChapterStatus {
			get {
				return status;
			}
			set {
				if (status == value) return;
				status = value;
				// Each status sets the label text, the colour of both the label and the icon, and
				// the visibility of the progress bar. Only Downloading shows the bar.
				if (status == DownloadStatus.Notyet) {
					chapterStatus.Text = LocalizedText.GetText("tap_to_download");
					chapterStatus.SetTextColor(tertiaryTextDarkColor.Value);
					chapterStatusIcon.SetColorFilter(tertiaryTextDarkColor.Value);
					progressBar.Visibility = ViewStates.Gone;
				} else if (status == DownloadStatus.Queuing) {
					chapterStatus.Text = LocalizedText.GetText("queuing");
					chapterStatus.SetTextColor(tertiaryTextDarkColor.Value);
					chapterStatusIcon.SetColorFilter(tertiaryTextDarkColor.Value);
					progressBar.Visibility = ViewStates.Gone;
				} else if (status == DownloadStatus.Downloading) {
					chapterStatus.Text = LocalizedText.GetText("downloading");
					chapterStatus.SetTextColor(accentColor.Value);
					chapterStatusIcon.SetColorFilter(accentColor.Value);
					progressBar.Visibility = ViewStates.Visible;
				} else if (status == DownloadStatus.Succeeded) {
					chapterStatus.Text = LocalizedText.GetText("downloaded");
					chapterStatus.SetTextColor(darkGreen.Value);
					chapterStatusIcon.SetColorFilter(darkGreen.Value);
					progressBar.Visibility = ViewStates.Gone;
				} else if (status == DownloadStatus.Failed) {
					chapterStatus.Text = LocalizedText.GetText("failed");
					chapterStatus.SetTextColor(failed.Value);
					chapterStatusIcon.SetColorFilter(failed.Value);
					progressBar.Visibility = ViewStates.Gone;
				}
			}
		}

		public float DownloadProgress {
			get {
				return progress;
			}
			set {
				// The fraction is multiplied by 100 and truncated, so 0.425 gives 42. Updates stop
				// once the status is Succeeded, which leaves the bar at its last value.
				if (progress != value && ChapterStatus != DownloadStatus.Succeeded) {
					progress = value;
					progressBar.Progress = (int)(value * 100.0f);
				}
			}
		}

		public ChapterCollectionItemViewHolder (View itemView, IMvxAndroidBindingContext context, RecyclerViewMultiSelector multiSelector) : base(itemView, context) {
			mMultiSelector = multiSelector;
			titleView = itemView.FindViewById<TextView> (Resource.Id.ChapterTitle);
			subtitleView = itemView.FindViewById<TextView> (Resource.Id.ChapterSubtitle);
			lastReadPage = itemView.FindViewById<RobotoTextView> (Resource.Id.LastReadPage);
			createTimesTamp = itemView.FindViewById<TextView> (Resource.Id.CreateTime);
			newLabel = itemView.FindViewById<TextView> (Resource.Id.ChapterNewLabel);
			lastReadIcon = itemView.FindViewById<ImageView> (Resource.Id.LastReadPage_Icon);
			select = itemView.FindViewById<CheckBox> (Resource.Id.ChapterSelect);
			progressBar = itemView.FindViewById<ProgressBar> (Resource.Id.ChapterProgress);
			chapterStatus = itemView.FindViewById<TextView> (Resource.Id.ChapterStatus);
			chapterStatusIcon = itemView.FindViewById<ImageView> (Resource.Id.ChapterStatusIcon);

			// The position is recorded in the selector before the LongClick command runs.
			itemView.LongClick += (s, e) => {
				mMultiSelector.AddSelectedPosition(AdapterPosition);
				LongClick.Execute(null);
			};
			itemView.Click += HandleClick;
			// These bindings wait until MvvmCross gives the holder its data context. Each one maps
			// a Chapter property onto a setter above, and Status feeds ChapterStatus.
			this.DelayBind(() => {
				var set = this.CreateBindingSet<ChapterCollectionItemViewHolder, Chapter>();
				set.Bind(this).For(h => h.Title).To(c => c.Title);
				set.Bind(this).For(h => h.Subtitle).To(c => c.Subtitle);
				set.Bind(this).For(h => h.HasRead).To(c => c.HasRead);
				set.Bind(this).For(h => h.LastReadPage).To(c => c.LastReadPage);
				set.Bind(this).For(h => h.CreateTime).To(c => c.CreateTime);
				set.Bind(this).For(h => h.DownloadProgress).To(c => c.DownloadProgress);
				set.Bind(this).For(h => h.ChapterStatus).To(c => c.Status);
				set.Apply();
			});
		}

		void HandleClick (object sender, EventArgs e)
		{
			// if not selectable, then return
			if (!mMultiSelector.Selectable) {
				return;
			}

			// The checkbox, the selector's positions and the background change together. Checking
			// adds the position and highlights the row, and unchecking removes it and restores the
			// card background.
			var check = !select.Checked;
			select.Checked = check;
			if (check) {
				mMultiSelector.AddSelectedPosition(AdapterPosition);
			} else {
				mMultiSelector.RemoveSelectedPosition(AdapterPosition);
			}

			ItemView.SetBackgroundResource(check ? Resource.Color.holo_blue_light : Resource.Color.card_background);
		}

		protected override void ExecuteCommandOnItem (System.Windows.Input.ICommand command)
		{
			// While selection mode is on, item commands do not run, so a tap only toggles
			// selection.
			if (!mMultiSelector.Selectable) {
				base.ExecuteCommandOnItem (command);
			}
		}

		public void BindHolder() {
			// Selection is read from the selector by AdapterPosition rather than from the
			// checkbox. A recycled holder's checkbox may still show the state of the row it
			// displayed before.
			bool check = mMultiSelector.IsSelected(AdapterPosition);
			select.Checked = check;
			ItemView.SetBackgroundResource(check ? Resource.Color.holo_blue_light : Resource.Color.card_background);
			if (mMultiSelector.Selectable) {
				select.Visibility = ViewStates.Visible;
				select.Invalidate();
			} else {
				select.Visibility = ViewStates.Gone;
			}
			select.Invalidate();
			ItemView.Invalidate();
		}
	}
}
