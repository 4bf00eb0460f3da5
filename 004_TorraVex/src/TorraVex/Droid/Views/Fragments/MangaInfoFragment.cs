/*
 * Shows a manga's info tab: title, cover, authors, a description that can collapse to its first
 * twenty words, a list of recent chapter updates grouped by source, and a strip of sample page
 * previews that can be hidden. OnViewCreated looks up the views and wires the click handlers.
 * OnBinding connects view-model values to the Manga, MangaDetail and NewUpdates properties and to
 * the preview list, and those setters write into the views found in OnViewCreated. The description
 * and update sections each keep an ExpansionState, which their click handlers flip before
 * rebuilding the text through SetContent or UpdateNewUpdateDetail. Whether previews are shown is
 * stored in user preferences, and tapping a preview opens a full-screen viewer at that page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Views;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.Views.Activities;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Xamarin;
using AdCallbacks;
using ReportSeverity = Xamarin.ReportSeverity;

namespace TorraVex.Droid.Views.Fragments
{
	[MvxOwnedViewModelFragment]
	[Register("torravex.droid.views.fragments.MangaInfoFragment")]
	public class MangaInfoFragment : FragmentBase<MangaInfoViewModel>
	{
		/// <summary>
		/// Collapsed shows truncated content with a "more" label, Expanded shows everything, and
		/// Short marks content that already fits, so taps are ignored. Collapsed is the default
		/// value, so both sections start collapsed.
		/// </summary>
		enum ExpansionState
		{
			Collapsed,
			Expanded,
			Short
		}

		/// <summary>
		/// Source limits used by UpdateNewUpdateDetail: 8 sources when Expanded, 3 otherwise.
		/// </summary>
		public const int COMPACT_SOURCE_ITEMS = 3;
		/// <summary>
		/// Chapter limits per source: 5 in Expanded or Short view, 2 in Collapsed view.
		/// </summary>
		public const int COMPACT_DETAIL_ITEMS = 2;
		public const int MAX_SOURCE_ITEMS = 8;
		public const int MAX_DETAIL_ITEMS = 5;

		TextView _txtSourceCount;
		RelativeLayout _sourceView;

		MangaInfoPreviewRecyclerView _lstPreview;

		RelativeLayout _descriptionView;
		/// <summary>
		/// Expansion state of the description section, read and changed by SetContent and the
		/// description click handler.
		/// </summary>
		ExpansionState _detailType;
		TextView _txtDescription;
		TextView _txtDescriptionMore;
		RelativeLayout _detailView;
		TextView _txtDetail;
		/// <summary>
		/// Expansion state of the updates section; UpdateNewUpdateDetail may switch it to Short.
		/// </summary>
		ExpansionState _newUpdateType;
		TextView _txtDetailMore;
		/// <summary>
		/// Last built updates text; reset to null when there are no updates.
		/// </summary>
		SpannableStringBuilder _contentFull;
		/// <summary>
		/// Accent color for chapter titles and for the non-favorite button; _subColor is the same
		/// accent at alpha 125 for time headers, and _chapColor marks the favorite state.
		/// </summary>
		Android.Graphics.Color _detailColor;
		Android.Graphics.Color _chapColor;
		Android.Graphics.Color _subColor;


		TextView _txtStars;
		TextView _txtAuthor;
		WebImageViewGroup _boxImage;
		LinearLayout _favoriteButton;
		Button _continueButton;

		ILocaleService _localeService;
		IUserPreferenceService _userPreferenceService;

		/// <summary>
		/// Backed by app settings, so the show/hide choice outlives the fragment; the setter saves
		/// locally only when the value actually changes.
		/// </summary>
		bool IsPreviewExpanded
		{
			get { return _userPreferenceService.AppSettings.ShowMangaPreview; }
			set
			{
				if (_userPreferenceService.AppSettings.ShowMangaPreview == value)
					return;
				_userPreferenceService.AppSettings.ShowMangaPreview = value;
				_userPreferenceService.AppSettings.SaveLocal();
			}
		}

		Manga _manga;

		public Manga Manga
		{
			get
			{
				return _manga;
			}
			set
			{
				// For local manga the preview strip and its toggle are hidden. Otherwise
				// UpdatePreviewList restores the saved visibility. A null value only clears the
				// title text.
				_manga = value;
				if (_manga != null)
				{
					_txtAuthor.Text = _manga.Title;

					_boxImage.ImageUrl = _manga.Thumbnail;

					UpdateFavButton(false);

					if (_manga.IsLocal)
					{
						_lstPreview.Visibility = ViewStates.Gone;
						_txtSourceCount.Visibility = ViewStates.Gone;
					}
					else
					{
						_txtSourceCount.Visibility = ViewStates.Visible;
						UpdatePreviewList();
					}
				}
				else
				{
					_txtAuthor.Text = null;
				}
			}
		}

		Manga _mangaDetail;

		public Manga MangaDetail
		{
			get
			{
				return _mangaDetail;
			}
			set
			{
				_mangaDetail = value;
				if (_mangaDetail != null)
				{
					// The description is rendered according to the current _detailType, so a later
					// tap re-renders it from the same string.
					_txtStars.Text = _mangaDetail.StringOfAuthors;

					SetContent(_mangaDetail.Description);

					if (_mangaDetail.IsLocal)
					{
						_lstPreview.Visibility = ViewStates.Gone;
						_txtSourceCount.Visibility = ViewStates.Gone;
					}
					else
					{
						_txtSourceCount.Visibility = ViewStates.Visible;
						UpdatePreviewList();
					}
				}
				else
				{
					_txtStars.Text = null;
				}
			}
		}

		List<MangaNewInfo> _newUpdates;

		public List<MangaNewInfo> NewUpdates
		{
			get{
				return _newUpdates;
			}
			set
			{
				// This is a reference comparison, so assigning the same list instance again does
				// not rebuild the text.
				if (_newUpdates == value)
					return;
				_newUpdates = value;
				UpdateNewUpdateDetail(_newUpdates);
			}
		}

		MvxCommand<string> _itemClick;
		public MvxCommand<string> ItemClick
		{
			get
			{
				// Created once on first access. It returns the index of the first adapter item
				// whose ToString equals the tapped string; for items a, b, c and "b", the index is
				// 1. If nothing matches, the index equals the item count.
				_itemClick = _itemClick ?? new MvxCommand<string>(s =>
					{
						var index = 0;
						foreach (var sample in _lstPreview.Adapter.ItemsSource)
						{
							if (sample.ToString() == s)
								break;
							index++;
						}

						OpenPreview(index);
					});
				return _itemClick;
			}
		}

		/// <summary>
		/// Cleared after the first API 21+ view creation, so the postponed-transition hook is
		/// installed only once per fragment instance.
		/// </summary>
		bool shouldAnimatePreview = true;

		public MangaInfoFragment() : base(Resource.Layout.ViewMangaInfoTab)
		{
		}
		public override void OnViewCreated()
		{
			base.OnViewCreated();

			_localeService = Mvx.Resolve<ILocaleService>();
			_userPreferenceService = Mvx.Resolve<IUserPreferenceService>();

			var scrollView = this.FindViewById<VerticalScrollView>(Resource.Id.idDetailsL);
			scrollView.SmoothScrollTo(0,0);

			_txtAuthor = this.FindViewById<TextView>(Resource.Id.idMangaTitle);
			_txtStars = this.FindViewById<TextView>(Resource.Id.idDetails);
			_boxImage = this.FindViewById<WebImageViewGroup>(Resource.Id.idPreview);
			_boxImage.TransitionType = WebImageTrasitionType.None;
			_favoriteButton = this.FindViewById<LinearLayout>(Resource.Id.idFavMenu);
			_continueButton = this.FindViewById<Button>(Resource.Id.idContinue);

			_sourceView = this.FindViewById<RelativeLayout>(Resource.Id.idSource);

			_lstPreview = this.FindViewById<MangaInfoPreviewRecyclerView>(Resource.Id.recyclerView);
			_txtSourceCount = FindViewById<TextView>(Resource.Id.idTxtSourceCount);

			_txtSourceCount.Text = IsPreviewExpanded? GetButtonText("MangaInfoSourcePreviewHideLabel") : GetButtonText(("MangaInfoSourcePreviewShowLabel"));
			UpdatePreviewList();

			_detailView = FindViewById<RelativeLayout>(Resource.Id.idDetail3);
			_txtDetail = FindViewById<TextView>(Resource.Id.idMangaDetails);
			_txtDetailMore = FindViewById<TextView>(Resource.Id.idBtnNewUpdates);
			_detailColor = Resources.GetColor(Resource.Color.accentColor);
			_subColor = Resources.GetColor(Resource.Color.accentColor);
			// Alpha 125 of 255 makes the time headers about half transparent.
			_subColor.A = 125;
			_chapColor = Resources.GetColor(Resource.Color.textColor);

			_descriptionView = FindViewById<RelativeLayout>(Resource.Id.idDescriptionSection);
			_txtDescription = FindViewById<TextView>(Resource.Id.idTxtDescription);
			_txtDescriptionMore = FindViewById<TextView>(Resource.Id.idBtnDescriptionMore);

			_favoriteButton.Click += delegate
			{
				// The callback ignores its flag; UpdateFavButton checks the favorites again itself
				// and plays the blink animation.
				ViewModel.HeaderViewModel.ToggleFavoriteManga(isFav => UpdateFavButton(true));
			};

			_continueButton.Click += delegate
			{
				// If the view model does not resume reading, the hosting MangaActivity switches to
				// its chapter tab instead.
				if(!ViewModel.ContinueReadMangaIfInReading(ViewModel.MangaDetail))
				{
					(Activity as MangaActivity).ContinueToChapterTab();
				}
			};

			_txtSourceCount.Click += delegate
			{
				// Hiding happens in stages: a 250 ms fade-out, then Invisible so the list keeps
				// its space while _sourceView collapses by the list height, then Gone when the
				// collapse ends.
				if (_lstPreview.Visibility == ViewStates.Visible)
				{
					_txtSourceCount.Text = GetButtonText("MangaInfoSourcePreviewShowLabel");
					var anime = AnimationUtils.LoadAnimation(Activity, Android.Resource.Animation.FadeOut);
					anime.Duration = 250;
					anime.AnimationEnd += delegate {
						_lstPreview.Visibility = ViewStates.Invisible;
						AnimationUtilsEx.Collapse (_sourceView, 0, _lstPreview.Height, delegate
							{
								_lstPreview.Visibility = ViewStates.Gone;
							});
					};
					_lstPreview.StartAnimation (anime);
					
					IsPreviewExpanded = false;
					return;
				}
				// Showing reverses this: the list stays Invisible while the section expands, then
				// fades in once visible.
				_txtSourceCount.Text = GetButtonText("MangaInfoSourcePreviewHideLabel");
				_lstPreview.Visibility = ViewStates.Invisible;
				AnimationUtilsEx.Expand(_sourceView, 0, 0, delegate
					{
						_lstPreview.Visibility = ViewStates.Visible;
						var fadein = AnimationUtils.LoadAnimation(Activity, Android.Resource.Animation.FadeIn);
						fadein.Duration = 250;
						_lstPreview.StartAnimation(fadein);
					});
				IsPreviewExpanded = true;
			};

			_descriptionView.Click += delegate
			{
				// Taps do nothing when the whole description already fits or no detail has loaded.
				if (_detailType == ExpansionState.Short || MangaDetail == null)
					return;

				if (_detailType == ExpansionState.Expanded)
				{
					_detailType = ExpansionState.Collapsed;
					// The state flips before SetContent so the text matches the new state before
					// the height animation runs.
					SetContent(MangaDetail.Description);
					AnimationUtilsEx.Collapse(_txtDescription, _descriptionView.Width, 0, null);
				}
				else
				{
					_detailType = ExpansionState.Expanded;
					SetContent(MangaDetail.Description);
					AnimationUtilsEx.Expand(_txtDescription, _descriptionView.Width, 0, null);
				}
			};

			_detailView.Click += delegate
			{
				// The updates section toggles the same way, rebuilding its text from NewUpdates
				// before animating.
				if (_newUpdateType == ExpansionState.Short)
					return;

				if (_newUpdateType == ExpansionState.Expanded)
				{
					_newUpdateType = ExpansionState.Collapsed;
					UpdateNewUpdateDetail (NewUpdates);
					AnimationUtilsEx.Collapse(_txtDetail, _detailView.Width, 0, null);
				}
				else
				{
					_newUpdateType = ExpansionState.Expanded;
					UpdateNewUpdateDetail(NewUpdates);
					AnimationUtilsEx.Expand(_txtDetail, _detailView.Width, 0, null);
				}

			};

			(_lstPreview.Adapter as MangaInfoPreviewAdapter).ItemClick = ItemClick;


			// Postponed enter transitions need API 21, so older devices skip the hook.
			if (DeviceUtils.IsAtLeastApi21())
			{
				if(shouldAnimatePreview)
				setupPostponeTransition (_boxImage);
				shouldAnimatePreview = false;
			}
		}

		protected override void OnBinding()
		{
			base.OnBinding();
			var bindingSet = this.CreateBindingSet<MangaInfoFragment, MangaInfoViewModel>();
			bindingSet.Bind(this).For(v => v.Manga).To(vm => vm.Manga);
			bindingSet.Bind(this).For(v => v.MangaDetail).To(vm => vm.MangaDetail);
			bindingSet.Bind(_lstPreview).For(v => v.ItemsSource).To(vm => vm.SamplePageUrls);
			bindingSet.Bind(this).For(v => v.NewUpdates).To(vm => vm.NewUpdates);
			bindingSet.Apply();
		}

		/// <summary>
		/// Applies the saved preference immediately, without animation, and keeps the toggle label
		/// in step with it.
		/// </summary>
		private void UpdatePreviewList()
		{
			if (IsPreviewExpanded)
			{
				_txtSourceCount.Text = GetButtonText("MangaInfoSourcePreviewHideLabel");
				_lstPreview.Visibility = ViewStates.Visible;
				return;
			}
			_txtSourceCount.Text = GetButtonText("MangaInfoSourcePreviewShowLabel");
			_lstPreview.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Favorite status is looked up in FavoriteData using ViewModel.Manga. A favorite gets full
		/// opacity and the text color, and blinks only when isAnimated. A non-favorite is drawn at
		/// 25% opacity in the accent color.
		/// </summary>
		private void UpdateFavButton(bool isAnimated)
		{
			var img = _favoriteButton.FindViewById<ImageView>(Resource.Id.imageView1);
			var txt = _favoriteButton.FindViewById<TextView>(Resource.Id.textView1);

			var isFav = _userPreferenceService.FavoriteData.Contains(ViewModel.Manga);

			if (isFav)
			{
				_favoriteButton.Alpha = 1;
				img.SetColorFilter(_chapColor);
				txt.SetTextColor(_chapColor);
				if(isAnimated)
				{
					var anime = AnimationUtils.LoadAnimation(Activity, Resource.Animation.blink);
					img.StartAnimation(anime);
				}
			}
			else
			{
				_favoriteButton.Alpha = 0.25f;
				img.SetColorFilter(_detailColor);
				txt.SetTextColor(_detailColor);
			}
		}

		/// <summary>
		/// Empty input returns early and leaves the previous text. Collapsed mode splits on single
		/// spaces; 25 pieces shows the first 20 plus "more", while 20 or fewer switches the state
		/// to Short for good. Any exception is reported to Insights with the title and content
		/// language.
		/// </summary>
		private void SetContent(string rawContent)
		{
			try {
				if (String.IsNullOrEmpty (rawContent))
					return;

				if (_detailType == ExpansionState.Short) {
					_txtDescription.Text = rawContent;
					_txtDescriptionMore.Visibility = ViewStates.Gone;
				} else if (_detailType == ExpansionState.Collapsed) {
					string[] splits = rawContent.Split (' ');

					if (splits.Length > 20) {

						_txtDescription.Text = String.Join (" ", splits.Take (20));
						_txtDescriptionMore.Visibility = ViewStates.Visible;
					} else {
						_detailType = ExpansionState.Short;
						_txtDescription.Text = rawContent;
						_txtDescriptionMore.Visibility = ViewStates.Gone;
					}
				} else {
					_txtDescription.Text = rawContent;
					_txtDescriptionMore.Visibility = ViewStates.Gone;
				}
			} catch (Exception e) {
				Insights.Report (
					new AggregateException (
						String.Format ("title: {0}, lang: {1}", MangaDetail.LocalizedTitle,
							_userPreferenceService.AppSettings.ContentLanguage), e));
			}
		}

		private void UpdateNewUpdateDetail(List<MangaNewInfo> updates)
		{
			if (updates == null || updates.Count == 0)
			{

				_contentFull = null;
				return;
			}

			// Short counts as a full view, so content that fits is shown with the larger
			// per-source chapter limit.
			var isFullView = _newUpdateType == ExpansionState.Expanded || _newUpdateType == ExpansionState.Short;

			var maxSources = _newUpdateType == ExpansionState.Expanded ? MAX_SOURCE_ITEMS : COMPACT_SOURCE_ITEMS;

			var ab = new SpannableStringBuilder();

			var firstSource = true;
			var showMore = false;

			foreach (var info in updates.Take(maxSources))
			{
				if (firstSource)
				{
					ab.Append(info.SiteName + ':' + info.Title);
					firstSource = false;
				}
				else
				{
					ab.Append('\n' + info.SiteName + ':' + info.Title);
				}
				var maxChap = isFullView ? MAX_DETAIL_ITEMS : COMPACT_DETAIL_ITEMS;

				// Latches true once any shown source has more chapters than the compact limit. For
				// example, in Collapsed view with 3 new chapters: 2 < 3 sets showMore.
				if (! showMore)
					showMore =!isFullView && maxChap < info.NewChaps.Count;

				string lastAgo = null;

				// Chapters are listed newest first. A time-ago header is appended only when its
				// text differs from the previous chapter's, so chapters from the same period share
				// one header.
				foreach (var chap in info.NewChaps.OrderByDescending(p => p.CreateTime))
				{
					maxChap--;
					var currTime = TimeAgo.ToString(_localeService, chap.CreateTime, true);
					if (lastAgo != currTime)
					{
						lastAgo = currTime;
						var lastAgoText = '\n' + currTime + ". ";
						ab.Append(lastAgoText);	

						// Span bounds come from the builder length after the append, minus the
						// length of the appended text.
						var chapOffset = ab.Length() - lastAgoText.Length;
						var chapLength = ab.Length();
						ab.SetSpan(new ForegroundColorSpan(_subColor), chapOffset, chapLength, SpanTypes.ExclusiveExclusive);						
					}
					var chapText = "\n" + chap.Title
						.Trim()
						.Replace("№", ":");

					ab.Append(chapText);
					var offset = ab.Length () - chapText.Length;
					var length = ab.Length ();
					ab.SetSpan (new ForegroundColorSpan (_detailColor), offset, length, SpanTypes.ExclusiveExclusive);

					// maxChap counts down once per chapter, so each source lists at most maxChap
					// chapters.
					if (maxChap == 0)
						break;
				}
			}

			_txtDetailMore.Visibility = ViewStates.Gone;
			// "More" appears when sources or chapters were cut in non-full view. If nothing was
			// cut, the section becomes Short, and later taps are ignored.
			if (!isFullView && (updates.Count > maxSources || showMore))
			{
				_txtDetailMore.Visibility = ViewStates.Visible;
			}
			else if (!isFullView && !showMore)
			{
				_newUpdateType = ExpansionState.Short;
			}
			_contentFull = ab;
			_txtDetail.TextFormatted = _contentFull;

		}



		private void OpenPreview(int position)
		{
			var intent = new Intent(Activity, typeof(MangaInfoFullPreviewActivity));
			// All sample pages are handed to the full-screen viewer, so every tapped position
			// has a matching URL.
			intent.PutStringArrayListExtra(MangaInfoFullPreviewActivity.KEY_URL_LIST, MangaDetail.SamplePageUrls.GetRange(0, MangaDetail.SamplePageUrls.Count));
			// The viewer opens at the tapped index, which ItemClick computed.
			intent.PutExtra(MangaInfoFullPreviewActivity.KEY_CURRENT_POSTITION, position);
			StartActivity(intent);

		}

		/// <summary>
		/// Hooks the cover image's first pre-draw pass, so the postponed enter transition starts
		/// once the image is laid out.
		/// </summary>
		void setupPostponeTransition(View view)
		{
			if (!view.ViewTreeObserver.IsAlive)
				return;
			
			view.ViewTreeObserver.PreDraw += OnPreDraw;
		}

		void OnPreDraw(object sender, ViewTreeObserver.PreDrawEventArgs args)
		{
			var observer = (ViewTreeObserver)sender;
			if (observer.IsAlive){
				// The handler removes itself, so the transition is started only once; Activity may
				// be null if the fragment is detached.
				observer.PreDraw -= OnPreDraw;
				if(Activity != null)
					Activity.StartPostponedEnterTransition();
			}
			// Handled set to true lets this draw pass proceed.
			args.Handled = true;
		}
	}
}
