/*
 * Runs a paged onboarding tutorial in a view pager, and puts a language-choice page first only
 * when the settings flag for this app version is zero or missing. InitPages builds fragmentsInfo,
 * whose indexes match the pager positions and which every handler reads to pick colors, button
 * states and per-page actions. The circle indicator's scroll and select events blend the pager
 * background between page colors and re-evaluate swipe locking and toolbar buttons. Toolbar
 * buttons run the current page's NextAction before advancing, and closing goes through the view
 * model or finishes the activity.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Support.V4;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Transformers;
using TorraVex.Droid.UI.Views;
using Refractored.MvxPlugins.Settings;
using Android.Graphics;

namespace TorraVex.Droid.Views.Fragments
{
	[Register("torravex.droid.views.fragments.TutorialFragment")]
	[MvxOwnedViewModelFragment]
    public class TutorialFragment : FragmentBase<TutorialViewModel>
	{
		/// <summary>
		/// Page descriptors in pager order: index i describes pager position i, so handlers index
		/// it with CurrentItem or an event position.
		/// </summary>
		private List<PageFragmentInfo> fragmentsInfo;

		private ViewPagerEx viewPager;
		private ViewGroup fakeToolbar;
		/// <summary>
		/// Resolved from the MvvmCross container in the constructor and read only by
		/// IsFirstTimePresent.
		/// </summary>
		private readonly ISettings settings;
		private Button nextButton;
		private Button nextPlusExitButton;
		private ImageButton helpButton;

		public TutorialFragment()
			: base(Resource.Layout.fragment_simple_viewpager)
		{
            Title = "";
			HasOptionsMenu = true;
			settings = Mvx.Resolve<ISettings>();
		}

		public new TutorialViewModel ViewModel
		{
			get { return base.ViewModel; }
			set { base.ViewModel = value; }
		}

		public bool IsFirstTimePresent
		{
			// Reads an int under a key built from "tutorial:" plus the app version constant,
			// defaulting to 0, so the result is true when the stored value is 0 or absent, and
			// each app version has its own key.
			get { return settings.GetValueOrDefault<int>(String.Format("tutorial:{0}", TorraVex.Core.Constants.AppVersion), 0) == 0; }
		}

		public override void OnViewCreated()
		{
			base.OnViewCreated();

			// Order matters: InitViewPager fills fragmentsInfo and the adapter, and
			// FindToolbarButtons assigns the buttons, and HandleToolbarButtonsStates reads both.
			InitViewPager();
			InitToolbar();
			FindToolbarButtons();
			HandleToolbarButtonsStates();
		}

        private void InitViewPager()
		{
			viewPager = FindViewById<ViewPagerEx>(Resource.Id.viewPager);
			// Swiping starts locked with a slow scroll factor. InitPages unlocks it when no
			// language page is added, and PageSelected adjusts it on later page changes.
			viewPager.UserInteractionEnabled = false;
			viewPager.ScrollDurationFactor = 3;
			var circlePageIndicator = FindViewById<CirclePageIndicator>(Resource.Id.circlePageIndicator);
			circlePageIndicator.PageScrolled += (sender, args) =>
			{
				// Blends from this page's color toward the next one by the scroll offset. For
				// example, at position 1 with offset 0.5 the background is halfway between the
				// colors of pages 1 and 2. The last page has no successor, so its own color is
				// used.
				if (args.Position < fragmentsInfo.Count - 1)
				{
					if (args.Position < fragmentsInfo.Count - 1)
					{
						var color = ColorUtilsEx.Interpolate(fragmentsInfo[args.Position].BackgroundColor, fragmentsInfo[args.Position + 1].BackgroundColor, args.PositionOffset);
						viewPager.SetBackgroundColor(color);
					}
				}
				else
				{
					viewPager.SetBackgroundColor(fragmentsInfo[fragmentsInfo.Count - 1].BackgroundColor);	
				}
			};
			circlePageIndicator.PageSelected += (sender, args) =>
			{
				// On the language page swiping stays disabled, so leaving it goes through the
				// toolbar button, which runs the page's NextAction to apply the language.
				if (fragmentsInfo[args.Position].FragmentType == typeof (ChooseLanguageFragment))
				{
					viewPager.ScrollDurationFactor = 3;
					viewPager.UserInteractionEnabled = false;
				}
				else
				{
					viewPager.ScrollDurationFactor = 1;
					viewPager.UserInteractionEnabled = true;
				}

				HandleToolbarButtonsStates();
			};
			// Registers four view ids, each with a pair of factors, on the parallax transformer.
			// The true argument asks the pager for reverse drawing order.
			var movePlanet4 = new ParallaxPageTransformer();
		    movePlanet4.AddViewToParallax(new ParallaxPageTransformer.Info(Resource.Id.planet4, -0.6f, -0.6f));
			movePlanet4.AddViewToParallax(new ParallaxPageTransformer.Info(Resource.Id.planet3, -0.4f, -0.4f));
		    movePlanet4.AddViewToParallax(new ParallaxPageTransformer.Info(Resource.Id.star_planet4, -2f, -2f));
			movePlanet4.AddViewToParallax(new ParallaxPageTransformer.Info(Resource.Id.planet5, -0.6f, -0.6f));
			viewPager.SetPageTransformer(true, movePlanet4);
			InitPages();
			// The indicator is bound only after InitPages has assigned the adapter.
			circlePageIndicator.SetViewPager(viewPager);
		}

        private void InitPages()
		{
			fragmentsInfo = new List<PageFragmentInfo>();

			// With the language page the list holds six pages, otherwise five. The else branch
			// unlocks the swiping that InitViewPager disabled.
			if (IsFirstTimePresent)
			{
				fragmentsInfo.Add(new PageFragmentInfo
				{
					FragmentType = typeof (ChooseLanguageFragment),
					ViewModel = Mvx.IocConstruct<ChooseLanguageViewModel>(),
					BackgroundColor = Resources.GetColor(Resource.Color.accent_material_dark),
					NextAction = () =>
					{
						// Applies the chosen language on the currently shown language fragment,
						// then asks each tutorial item view model in the adapter to refresh its
						// text. Entries whose view model is not a TutorialItemViewModel are
						// skipped.
						var adapter = viewPager.Adapter as TutorialFragmentAdapter;
						(adapter.CurrentFragment as ChooseLanguageFragment).ApplyLanguage();
						foreach (var fragmentInfo in adapter.Fragments)
						{
							var itemViewModel = fragmentInfo.ViewModel as TutorialItemViewModel;
							if (itemViewModel != null)
							{
								itemViewModel.UpdateTextOnLanguageChanged();
							}
						}
					}
				});
			}
			else
			{
				viewPager.UserInteractionEnabled = true;
			}

			fragmentsInfo.Add(new PageFragmentInfo
			{
				FragmentType = typeof (TutorialPageFragment),
				ViewModel = new TutorialItemViewModel
				{
					Image = Resource.Drawable.help1,
					Title = "That's what\nwe're talking about!",
					Description = "Best Manga app\nyou'll\never have",
					SubDescription = "Smooth navigation,\nlightning fast"
				},
				BackgroundColor = Resources.GetColor(Resource.Color.material_blue_300)
			});

			fragmentsInfo.Add(new PageFragmentInfo
			{
				FragmentType = typeof (TutorialPageFragment),
				ViewModel = new TutorialItemViewModel
				{
					Image = Resource.Drawable.help2,
					Title = "No friction, no time waste",
					Description = "Let's search",
					SubDescription = "You have to follow our\nDeveloper on Twitter,\nfor adding new Manga"
				},
				BackgroundColor = Resources.GetColor(Resource.Color.material_green_300)
			});

			fragmentsInfo.Add(new PageFragmentInfo
			{
				FragmentType = typeof (TutorialPageFragment),
				ViewModel = new TutorialItemViewModel
				{
					Image = Resource.Drawable.help3,
					Title = "Let's read with your Mom\n(and you have your Family)",
					Description = "When you are reading in\nan org",
					SubDescription = "Always keep up\nto date the number of chapters\nfor each manga, organization is\nkey for good reading"
				},
				BackgroundColor = Resources.GetColor(Resource.Color.material_blue_grey_300)
			});

			fragmentsInfo.Add(new PageFragmentInfo
			{
				FragmentType = typeof (TutorialPageFragment),
				ViewModel = new TutorialItemViewModel
				{
					Image = Resource.Drawable.help4,
					Title = "Connect on Social Medias",
					Description = "Add a review",
					SubDescription = "Rate, share, you\nare probably bored",
				},
				BackgroundColor = Resources.GetColor(Resource.Color.material_red_300)
			});

            // The final page is flagged LastPage, and its NextAction closes the view model.
            fragmentsInfo.Add(new PageFragmentInfo
            {
                FragmentType = typeof(TutorialPageFragment),
                ViewModel = new TutorialItemViewModel
                {
                    Image = Resource.Drawable.helpp5,
                    Title = "That s what\nwe re talking about !",
                    Description = "Let s go manga",
                    SubDescription = "Rate, share, you\nare probably bored",
	                LastPage = true
                },
                BackgroundColor = Resources.GetColor(Resource.Color.accent_material_dark),
				NextAction = () => ViewModel.Close()
            });

			// The first page's color is set up front, because PageScrolled only recolors once
			// scrolling starts.
			viewPager.SetBackgroundColor(fragmentsInfo[0].BackgroundColor);
			viewPager.Adapter = new TutorialFragmentAdapter(Activity, ChildFragmentManager, fragmentsInfo);
		}

		private void InitToolbar()
		{
			fakeToolbar = FindViewById<ViewGroup>(Resource.Id.helpToolbar);
		}

		private void FindToolbarButtons()
		{
			nextButton = FindViewById<Button>(Resource.Id.nextButton);
			nextPlusExitButton = FindViewById<Button>(Resource.Id.nextPlusExitButton);
			helpButton = FindViewById<ImageButton>(Resource.Id.helpButton);
			// Shown only on middle pages, where it ends the tutorial at once without running any
			// NextAction.
			nextButton.Click += (sender, args) => ViewModel.Close();
			nextPlusExitButton.Click += (sender, args) =>
			{
				// On the last index it closes directly. Elsewhere it runs the current page's
				// optional NextAction, then advances one page with smooth scrolling.
				if (viewPager.CurrentItem == viewPager.Adapter.Count - 1)
				{
					ViewModel.Close();
				}
				else
				{
					if (fragmentsInfo[viewPager.CurrentItem].NextAction != null)
					{
						fragmentsInfo[viewPager.CurrentItem].NextAction.Invoke();		
					}

					viewPager.SetCurrentItem(viewPager.CurrentItem + 1, true);
				}
			};
			// Behaves like the non-last branch of nextPlusExitButton but has no last-page check.
			// HandleToolbarButtonsStates hides this button on the language page and on the last
			// page.
			helpButton.Click += (sender, args) =>
			{
				if (fragmentsInfo[viewPager.CurrentItem].NextAction != null)
				{
					fragmentsInfo[viewPager.CurrentItem].NextAction.Invoke();
				}	

				viewPager.SetCurrentItem(viewPager.CurrentItem + 1, true);	
			};
		}

		private void HandleToolbarButtonsStates()
		{
			var currentItemIndex = viewPager.CurrentItem;
			// Three layouts: the language page and the last page show only nextPlusExitButton,
			// labelled Go or Gooo!, while other pages show Exit and help. With six pages index 5
			// is the last; with five pages it is index 4.
			if (fragmentsInfo[currentItemIndex].FragmentType == typeof (ChooseLanguageFragment))
			{
				nextButton.Visibility = ViewStates.Gone;
				nextPlusExitButton.Visibility = ViewStates.Visible;
				helpButton.Visibility = ViewStates.Gone;
				nextButton.Text = GetButtonText("Exit");
				nextPlusExitButton.Text = GetButtonText("Go");
			}
			else if (currentItemIndex == (viewPager.Adapter.Count - 1))
			{
				nextButton.Visibility = ViewStates.Gone;
				nextPlusExitButton.Visibility = ViewStates.Visible;
				helpButton.Visibility = ViewStates.Gone;
				nextButton.Text = GetButtonText("Exit");
				nextPlusExitButton.Text = GetButtonText("Gooo!");
			}
			else
			{
				nextButton.Visibility = ViewStates.Visible;
				nextPlusExitButton.Visibility = ViewStates.Gone;
				helpButton.Visibility = ViewStates.Visible;
				nextButton.Text = GetButtonText("Exit");
				nextPlusExitButton.Text = GetButtonText("Go");
			}
		}

	/// <summary>
	/// Finishes the whole hosting activity rather than removing only this fragment.
	/// </summary>
	public override void Close()
	{
			Activity.Finish();
	}

	/// <summary>
	/// Extends the adapter's page descriptor with the color used for background blending and an
	/// optional action run before the toolbar advances past the page.
	/// </summary>
	public class PageFragmentInfo : MvxFragmentStatePagerAdapter.FragmentInfo
	{
		public Color BackgroundColor { get; set; }

		public Action NextAction { get; set; }
	}
	}
}
