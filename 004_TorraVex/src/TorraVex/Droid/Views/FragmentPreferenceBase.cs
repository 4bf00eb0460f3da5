/*
 * Base for the app's preference views. It loads preferences from the layout id held by
 * ViewSharedLogic and restyles preference rows on older API levels. It also opens nested
 * PreferenceScreens as fragments instead of as their own dialogs. A click on a nested screen hands
 * that screen to a NestedPreferenceFragment through SavePreferenceScreen, and that fragment's
 * OnCreateView installs it. When the fragment is restored, OnCreate either records every screen by
 * key in a static cache or, if no screen is loaded, takes the one whose key OnSaveInstanceState
 * wrote. Title, subtitle and toolbar calls are forwarded to the hosting activity.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using AdCallbacks;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using TorraVex.Core.ViewModels;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using ActionBar = Android.Support.V7.App.ActionBar;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using FragmentTransaction = Android.App.FragmentTransaction;
using Object = Java.Lang.Object;

namespace TorraVex.Droid.Views
{
	public abstract class FragmentPreferenceBase : MvxPreferenceFragment, IBaseView
	{
		/// <summary>
		/// Set by SavePreferenceScreen. OnCreateView uses it only when no screen is already loaded.
		/// </summary>
		private PreferenceScreen savedPreferenceScreen = null;
		private string titleValue;
		private string subtitleValue;

		protected FragmentPreferenceBase(int preferenceId)
		{
			Common = new ViewSharedLogic(this, preferenceId);
		}

		/// <summary>
		/// Static and keyed by preference key, so it is shared by every instance; a key already
		/// present is overwritten, and OnDestroy empties it.
		/// </summary>
		private static Dictionary<string, PreferenceScreen> preferenceScreenCache = new Dictionary<string, PreferenceScreen>();

		Activity IBaseView.Activity => Activity;

		public ViewSharedLogic Common { get; private set; }

		public void SavePreferenceScreen(PreferenceScreen preferenceScreen)
		{
			savedPreferenceScreen = preferenceScreen;
		}

		public virtual void Close()
		{
		}

		/// <summary>
		/// Gives a BaseViewModel a reference to this fragment as its PresentationObject; any other
		/// view model is left untouched.
		/// </summary>
		public override void OnViewModelSet()
		{
			base.OnViewModelSet();
			var viewModel = ViewModel as BaseViewModel;
			if (viewModel != null) viewModel.PresentationObject = this;
		}

		/// <summary>
		/// The binding context is set before base.OnCreate. Preferences are then loaded and the
		/// screen restored, and only after that do Common.OnViewCreated and OnBinding run, so
		/// subclass bindings see the loaded screen.
		/// </summary>
		public override void OnCreate(Bundle savedInstanceState)
		{
			EnsureBindingContextSet(savedInstanceState);
			base.OnCreate(savedInstanceState);
			Common.OnCreate();

			// A LayoutId of -1 means nothing is loaded here, so PreferenceScreen may still be null
			// below.
			if (Common.LayoutId != -1)
			{
				AddPreferencesFromResource(Common.LayoutId);
			}

			if (savedInstanceState != null)
			{
				if (PreferenceScreen != null)
				{
					var allSettings = CollectPreferenceScreens(PreferenceScreen, new List<Preference>());

					foreach (var setting in allSettings)
					{
						// A screen with a null key cannot be cached and is skipped.
						if (setting.Key != null) preferenceScreenCache[setting.Key] = (PreferenceScreen) setting;
					}
				}
				else
				{
					PreferenceScreen value;
					// The key read here is the one OnSaveInstanceState stored under
					// "PreferenceScreenId".
					if (preferenceScreenCache.TryGetValue(savedInstanceState.GetString("PreferenceScreenId"), out value))
					{
						if (value != null) PreferenceScreen = value;
					}
				}
			}

			Common.OnViewCreated();
			OnBinding();
		}

		public override void OnSaveInstanceState(Bundle savedInstanceState)
		{
			// Saves the current screen's key so that OnCreate can find the screen again in the
			// cache after re-creation.
			savedInstanceState.PutString("PreferenceScreenId", PreferenceScreen.Key);
			base.OnSaveInstanceState(savedInstanceState);
		}

		/// <summary>
		/// Walks the tree depth-first. Categories are descended into but not added; screens are
		/// added and then descended into; other preferences are ignored. For example, a root screen
		/// holding a category that contains screen A yields [root, A]. The list passed in is filled
		/// and returned.
		/// </summary>
		private List<Preference> CollectPreferenceScreens(Preference settings, List<Preference> set)
		{
			if (settings is PreferenceCategory || settings is PreferenceScreen)
			{
				var psc = (PreferenceGroup) settings;
				var count = psc.PreferenceCount;

				if (settings is PreferenceScreen)
				{
					set.Add(settings);
				}

				for (int i = 0; i < count; i++)
				{
					CollectPreferenceScreens(psc.GetPreference(i), set);
				}
			}

			return set;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			if (view != null)
			{
				if (savedPreferenceScreen != null)
				{
					if (PreferenceScreen == null)
					{
						PreferenceScreen = savedPreferenceScreen;
					}
				}

				// Removes the list's default padding.
				var listView = (ListView) view.FindViewById(Android.Resource.Id.List);
				listView.SetPadding(0, 0, 0, 0);

				// Only top-level preferences and the direct children of top-level categories are
				// passed to ApplyPreferenceLayout. Children of a category are handled before the
				// category itself.
				for (int i = 0; i < PreferenceScreen.PreferenceCount; i++)
				{
					var pref = PreferenceScreen.GetPreference(i);
					if (pref is PreferenceCategory)
					{
						for (int c = 0; c < ((PreferenceCategory) pref).PreferenceCount; c++)
						{
							ApplyPreferenceLayout(((PreferenceCategory) pref).GetPreference(c));
						}
					}

					ApplyPreferenceLayout(pref);
				}
			}

			return view;
		}

		private void ApplyPreferenceLayout(Preference pref)
		{
			if (pref is PreferenceScreen)
			{
				// The handler is removed before it is added, so a view built twice still fires the
				// click once.
				pref.PreferenceClick -= OnPreferenceScreenPreferenceClick;
				pref.PreferenceClick += OnPreferenceScreenPreferenceClick;
			}

			// Below API 21, rows are switched to the mp_ material layouts. A category's plain
			// children are relabeled only when the category's own layout changes, so a second pass
			// leaves them alone.
			if (!DeviceUtils.IsAtLeastApi21())
			{
				if (pref is PreferenceScreen)
				{
					if (pref.LayoutResource != Resource.Layout.mp_preference_material)
					{
						pref.LayoutResource = Resource.Layout.mp_preference_material;
					}
				}

				if (pref is PreferenceCategory)
				{
					if (pref.LayoutResource != Resource.Layout.mp_preference_category)
					{
						pref.LayoutResource = Resource.Layout.mp_preference_category;
						var category = (PreferenceCategory) pref;
						for (int i = 0; i < category.PreferenceCount; i++)
						{
							var p = category.GetPreference(i);
							if (!(p is PreferenceCategory) && !(p is PreferenceScreen))
							{
								if (p.LayoutResource != Resource.Layout.mp_preference_material_widget)
								{
									p.LayoutResource = Resource.Layout.mp_preference_material_widget;
								}
							}
						}
					}
				}
			}
		}

		private void OnPreferenceScreenPreferenceClick(object sender, Preference.PreferenceClickEventArgs e)
		{
			// The click is marked handled even when OnPreferenceScreenClick returns false.
			OnPreferenceScreenClick((PreferenceScreen) e.Preference);
			e.Handled = true;
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			// The cache is static, so this empties entries stored by every instance, not just this
			// one.
			if (preferenceScreenCache.Count > 0) preferenceScreenCache.Clear();
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
		}

		public bool OnPreferenceScreenClick(PreferenceScreen preference)
		{
			var dialog = preference.Dialog;
			// A screen with a dialog is shown in a new nested fragment that replaces the content
			// container. The container id is the app's Resource.Id.content below API 21 and the
			// platform content id otherwise. The back-stack entry is named by the screen's key, so
			// Back returns to this fragment. CommitAllowingStateLoss lets the commit go ahead even
			// after state has been saved.
			if (dialog != null)
			{
				dialog.Dismiss();
				var nestedPreferenceFragment = new NestedPreferenceFragment();
				nestedPreferenceFragment.SavePreferenceScreen(preference);

				var ft = FragmentManager.BeginTransaction();
				if (!DeviceUtils.IsAtLeastApi21())
				{
					ft = ft.Replace(Resource.Id.content, nestedPreferenceFragment);
				}
				else
				{
					ft = ft.Replace(Android.Resource.Id.Content, nestedPreferenceFragment);
				}

				ft = ft.SetTransition(FragmentTransit.FragmentOpen);
				ft = ft.AddToBackStack(preference.Key);
				ft.CommitAllowingStateLoss();

				return true;
			}

			// With no dialog, the screen's intent is started instead; false means neither applied.
			if (preference.Intent != null)
			{
				this.StartActivity(preference.Intent);
				return true;
			}

			return false;
		}

		protected virtual void OnBinding()
		{
		}

		public string Title
		{
			get { return titleValue; }
			set
			{
				// An equal value returns early, so the activity is not updated again.
				if (titleValue == value) return;
				titleValue = value;
				// While detached, the value is only stored.
				if (Activity != null) (Activity as IBaseView).Title = titleValue;
			}
		}

		public string Subtitle
		{
			get { return subtitleValue; }
			set
			{
				if (subtitleValue == value) return;
				subtitleValue = value;
				if (Activity != null) (Activity as IBaseView).Subtitle = subtitleValue;
			}
		}

		public new Activity Activity
		{
			get { return base.Activity; }
		}

		public void SetSupportActionBar(Toolbar toolbar)
		{
			// Expects the host activity to be an ActivityPreferenceBase, as does SupportActionBar
			// and SetupToolbar.
			var activity = Activity as ActivityPreferenceBase;
			activity.SetSupportActionBar(toolbar);
		}

		public ActionBar SupportActionBar
		{
			get
			{
				var activity = Activity as ActivityPreferenceBase;
				return activity.SupportActionBar;
			}
		}

		public virtual void SetupToolbar(Toolbar toolbar)
		{
			var activity = Activity as ActivityPreferenceBase;
			activity.SetupToolbar(toolbar);
		}

		/// <summary>
		/// Always returns null. The generic overload searches the activity's views rather than the
		/// fragment's.
		/// </summary>
		public View FindViewById(int id)
		{
			return null;
		}

		public TView FindViewById<TView>(int id) where TView : View
		{
			return Activity.FindViewById<TView>(id);
		}

		BaseViewModel IBaseView.ViewModel => DataContext as BaseViewModel;

		public void OnViewCreated()
		{
		}

		public string GetButtonText(string key)
		{
			return Common.GetButtonText(key);
		}

		public string GetText(string key)
		{
			return Common.GetText(key);
		}

		public string GetCommonText(string key)
		{
			return Common.GetCommonText(key);
		}
	}

	public abstract class FragmentPreferenceBase<TViewModel> : FragmentPreferenceBase where TViewModel : BaseViewModel
	{
		protected FragmentPreferenceBase(int preferenceId) : base(preferenceId)
		{
		}

		public new TViewModel ViewModel
		{
			// A view model of another type throws InvalidCastException here; null passes through.
			get { return (TViewModel) base.ViewModel; }
			set { base.ViewModel = value; }
		}
	}
}
