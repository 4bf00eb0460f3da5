/*
 * Connects an Android activity or fragment implementing IBaseView to its BaseViewModel and holds
 * the UI logic those views share. OnCreate resolves the messenger, UI, locale and user-preference
 * services. It must run before OnViewCreated, because the bindings applied there at once push
 * view-model values into setters that use those services. OnViewCreated sets up the toolbar and
 * finds the busy and empty indicator views, or the ViewStubs that stand in for them. It then binds
 * busy indicator, message, progress, empty indicator and last error from the view model to this
 * object's properties, whose setters turn each change into visible UI. A search view can also be
 * wired with recent-search history, delayed manga lookup and navigation to a full search.
 */
using System;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.App;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Droid.Views.Presenter;
using TorraVex.Messenger;
using Android.Views;
using TorraVex.Droid.UI.Widgets;
using Android.Support.V7.Widget;
using Android.Graphics.Drawables;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Support.V4.Widget;
using Android.Database;

namespace TorraVex.Droid.Views
{
    public class ViewSharedLogic
    {
        public const string REQUEST_VIEW_MODEL = "__requestViewModel";

        /// <summary>
        /// The activity or fragment served by this instance; its Activity, ViewModel and view
        /// lookups are used throughout.
        /// </summary>
        IBaseView view;

        public int LayoutId { get; private set; }

        public Toolbar Toolbar { get; private set; }

        public LocaleObject LocaleObject { get; private set; }

        BusyIndicator busyIndicator;
        EmptyIndicator emptyIndicator;

        Java.Lang.Runnable hideBusyIndicatorRunnable;
        Java.Lang.Runnable refreshEmptyIndicatorRunnable;

        /// <summary>
        /// Created on the main looper by the first SetupSearchMangaWithSearchView call and reused
        /// by every search view set up through this instance, for the delayed dropdown, the delayed
        /// query fill and the delayed search.
        /// </summary>
        Handler searchHandler;

        public BusyIndicator BusyIndicator 
        {
            get { return busyIndicator; }
            // A stub is inflated at most once, and is set to null after inflating so later values
            // reuse the inflated view. A non-null indicator is handed up when there is no local
            // view or when it blocks user interaction. This only happens if the hosting activity
            // is an ActivityFragmentBase other than this view. The activity's view model then
            // takes the indicator, and uiService shows it only when that view model is not a
            // BaseViewModel.
            set
            {
                // This handles the visibility of the busy indicator depending on whether it has been set or unset
                var oldValue = busyIndicator;
                busyIndicator = value;
                if (busyIndicator != null)
                {
                    if (busyIndicatorViewStub != null)
                    {
                        busyIndicatorView = busyIndicatorViewStub.Inflate();
                        busyIndicatorViewStub = null;
                    }
                                
                    if (busyIndicatorView == null || busyIndicator.BlockUserInteraction)
                    {
                        var activityFragment = view.Activity as ActivityFragmentBase;
                        if (activityFragment != null && activityFragment != this.view)
                        {
                            var activityFragmentViewModel = activityFragment.ViewModel as BaseViewModel;
                            if (activityFragmentViewModel != null)
                                activityFragmentViewModel.BusyIndicator = busyIndicator;
                            else
                                uiService.ShowBusyIndicator(busyIndicator);
                        }
                    }
                    else
                        busyIndicatorView.Visibility = ViewStates.Visible;
                }
                else if ((busyIndicatorView == null && busyIndicatorViewStub == null) || (oldValue != null && oldValue.BlockUserInteraction))
                {
                    var activityFragment = view.Activity as ActivityFragmentBase;
                    if (activityFragment != null && activityFragment != this.view)
                    {
                        var activityFragmentViewModel = activityFragment.ViewModel as BaseViewModel;
                        if (activityFragmentViewModel != null)
                            activityFragmentViewModel.BusyIndicator = busyIndicator;
                        else
                            uiService.DismissBusyIndicator(oldValue);
                    }
                }
                else if (busyIndicatorView != null)
                    busyIndicatorView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// The getter always returns null, so this is bound one way and acts only as a sink. After
        /// a message is shown, the view model's property is reset to null so each message is
        /// consumed once; the null that the binding then delivers is ignored by the check below.
        /// </summary>
        public MessageToUser MessageToUser
        {
            get { return null; }
            set
            {
                if (value != null)
                {
                    if (!value.DisplayAsChoices)
                        uiService.ShowMessage(value);
                    else
                        uiService.ShowListMessage(value);
                    
                    view.ViewModel.MessageToUser = null;
                }
            }
        }

        /// <summary>
        /// A null value dismisses any progress display, so clearing the view-model property closes
        /// it.
        /// </summary>
        public ProgressToUser ProgressToUser
        {
            get { return null; }
            set
            {
                if (value != null)
                    uiService.ShowProgress(value);
                else
                    uiService.DismissProgress();
            }
        }

        /// <summary>
        /// The value is stored even when the layout has neither an empty indicator view nor a stub,
        /// in which case nothing is shown. A null value is passed to the view, but this setter does
        /// not change the view's visibility.
        /// </summary>
        public EmptyIndicator EmptyIndicator
        {
            get { return emptyIndicator; }
            set
            {
                emptyIndicator = value;

                if (emptyIndicatorView == null && emptyIndicatorViewStub == null)
                    return;
                
                if (emptyIndicator != null)
                {
                    if (emptyIndicatorViewStub != null)
                    {
                        emptyIndicatorView = emptyIndicatorViewStub.Inflate() as EmptyIndicatorView;
                        emptyIndicatorViewStub = null;
                    }

                    emptyIndicatorView.EmptyIndicator = emptyIndicator;
                    emptyIndicatorView.Visibility = ViewStates.Visible;
                }
                else
                {
                    if (emptyIndicatorView != null)
                        emptyIndicatorView.EmptyIndicator = emptyIndicator;
                }
            }
        }

        public System.Exception LastError { get; set; }

        IMessenger messenger;
        IUIService uiService;
        ILocaleService localeService;
        IUserPreferenceService userPreferenceService;

        /// <summary>
        /// Only stores the view and layout id; services are resolved later in OnCreate.
        /// </summary>
        public ViewSharedLogic(IBaseView view, int layoutId)
        {
            LayoutId = layoutId;
            this.view = view;

            hideBusyIndicatorRunnable = new Java.Lang.Runnable(() =>
            {
                if (busyIndicatorView != null)
                    busyIndicatorView.Visibility = ViewStates.Gone;
            });

            refreshEmptyIndicatorRunnable = new Java.Lang.Runnable(() =>
            {
                if (emptyIndicatorView != null)
                    emptyIndicatorView.EmptyIndicator = emptyIndicator;
            });
        }

        /// <summary>
        /// Creates the LocaleObject for the "common" section that GetText reads from.
        /// </summary>
        public void OnCreate()
        {
            messenger = Mvx.Resolve<IMessenger>();
            uiService = Mvx.Resolve<IUIService>();
            localeService = Mvx.Resolve<ILocaleService>();
            userPreferenceService = Mvx.Resolve<IUserPreferenceService>();

            LocaleObject = new LocaleObject("common", view);
        }

        View busyIndicatorView;
        ViewStub busyIndicatorViewStub;

        EmptyIndicatorView emptyIndicatorView;
        ViewStub emptyIndicatorViewStub;

        /// <summary>
        /// Indicator views and stubs are looked up before view.OnViewCreated and CreateBindingSet,
        /// because applying the bindings immediately runs the BusyIndicator and EmptyIndicator
        /// setters, which rely on these fields.
        /// </summary>
        public void OnViewCreated()
        {
            SetupToolbar();

            // A layout may contain the indicator directly or only a stub; the stub is inflated on
            // first use by the setter.
            busyIndicatorView = view.FindViewById(Resource.Id.busy_indicator);
            if (null == busyIndicatorView)
                busyIndicatorViewStub = view.FindViewById<ViewStub>(Resource.Id.busy_indicator_stub);

            emptyIndicatorView = view.FindViewById<EmptyIndicatorView>(Resource.Id.empty_indicator);
            if (null == emptyIndicatorView)
                emptyIndicatorViewStub = view.FindViewById<ViewStub>(Resource.Id.empty_indicator_stub);
            
            view.OnViewCreated();

            CreateBindingSet();

            // When this view is a fragment (its Activity is not itself), its title and subtitle
            // are copied to the hosting activity.
            if (view.Title != null)
            {
                if (view.Activity != view)
                {
                    (view.Activity as IBaseView).Title = view.Title;
                    (view.Activity as ActivityFragmentBase).Subtitle = view.Subtitle;
                }
            }
        }

        /// <summary>
        /// Setups the toolbar.
        /// </summary>
        /// <returns>When toolbar exists and is setup(true); When no toolbar(false).</returns>
        bool SetupToolbar()
        {
            // Returns false and does nothing more when the layout has no toolbar view.
            Toolbar = view.FindViewById<Toolbar>(Resource.Id.toolbar);
            if (null != Toolbar)
            {
                view.SetSupportActionBar(Toolbar);

                if (view.SupportActionBar != null)
                {
                    view.SupportActionBar.SetDisplayHomeAsUpEnabled(true);

                    var presenter = Mvx.Resolve<IBasePresenter>() as BasePresenter;
                    // When the hosting activity's type equals the presenter's RootContainerType,
                    // it shows a back arrow; any other activity gets the ic_apps icon. Both are
                    // tinted with colorIconsOnPrimary using SrcIn.
                    if (view.Activity.GetType() == presenter.RootContainerType)
                    {
                        view.SupportActionBar.SetHomeButtonEnabled(true);

                        Drawable backArrow = ContextCompat.GetDrawable(view.Activity, Resource.Drawable.ic_arrow_back_white_24dp);
                        backArrow.SetColorFilter(view.Activity.Resources.GetColor(Resource.Color.colorIconsOnPrimary), PorterDuff.Mode.SrcIn);
                        view.SupportActionBar.SetHomeAsUpIndicator(backArrow);
                    }
                    else
                    {
                        Drawable hamburger = ContextCompat.GetDrawable(view.Activity, Resource.Drawable.ic_apps_white_24dp);
                        hamburger.SetColorFilter(view.Activity.Resources.GetColor(Resource.Color.colorIconsOnPrimary), PorterDuff.Mode.SrcIn);
                        view.SupportActionBar.SetHomeAsUpIndicator(hamburger);
                    }
                }

                view.SetupToolbar(Toolbar);
                // Menu clicks go through ToolbarMenuItemClickListener so the hosting activity gets
                // the first chance to handle them.
                Toolbar.SetOnMenuItemClickListener(new ToolbarMenuItemClickListener(view));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Setups the search manga with search view.
        /// </summary>
        /// <param name="menu">Menu.</param>
        /// <param name="searchAction">Search action.</param>
        public SearchView SetupSearchMangaWithSearchView(IMenu menu, int searchAction)
        {
            // Takes the action view of the given menu item and casts it to a SearchView with
            // JavaCast before applying the shared setup.
            var searchItem = menu.FindItem(searchAction);
            var value = MenuItemCompat.GetActionView(searchItem);                
            var searchView = value.JavaCast<SearchView>();

            SetupSearchMangaWithSearchView(searchView);

            return searchView;
        }

        /// <summary>
        /// Setups the search manga with search view.
        /// </summary>
        /// <param name="searchView">Search view.</param>
        public void SetupSearchMangaWithSearchView(SearchView searchView, Action<string> searchAction = null)
        {
            // Two suggestion adapters share the search view. History rows are shown when the field
            // is clicked or emptied, and manga rows once at least two characters are typed; the
            // handlers below compare SuggestionsAdapter to tell which list is showing.
            var mangaService = Mvx.Resolve<IMangaService>();

            searchView.QueryHint = GetText("hint");

            var textAdapter = new TextAndImageCursorAdapter(view.Activity, Resource.Layout.suggestion_manga, null);
            var historyAdapter = new SimpleCursorAdapter(view.Activity, 
                Resource.Layout.suggestion_recent, 
                null, 
                new string[] { SearchManager.SuggestColumnText1 }, 
                new int[] { Resource.Id.suggestion_text });

            // Finds the SearchView's inner AutoCompleteTextView through the platform id name
            // "search_src_text", so its dropdown can be opened in code.
            var searchTextId = view.Activity.Resources.GetIdentifier("search_src_text", "id", view.Activity.PackageName);
            var searchText = searchView.FindViewById<Android.Widget.AutoCompleteTextView>(searchTextId);

            // Display history of recent searches
            Action showHistoryAction = () => 
            {
                // Each history row's _id is its index in SearchRecents, and rows are added in list
                // order, so a clicked position maps straight back to the same recent entry. The
                // dropdown is opened 100 ms after the cursor is swapped in.
                if (searchView.SuggestionsAdapter != historyAdapter)
                    searchView.SuggestionsAdapter = historyAdapter;

                if (userPreferenceService.History.SearchRecents != null)
                {
                    MatrixCursor cursor = new MatrixCursor(USER_STATE_COLUMNS);

                    for (int i = 0; i < userPreferenceService.History.SearchRecents.Count; i++)
                    {
                        Java.Lang.Object[] row = new Java.Lang.Object[]
                        {
                            new Java.Lang.Integer(i),
                            new Java.Lang.String(userPreferenceService.History.SearchRecents[i].Keyword)
                        };

                        cursor.AddRow(row);
                    }

                    historyAdapter.SwapCursor(cursor);
                    searchHandler.PostDelayed(() =>
                    {            
                        searchText.ShowDropDown();
                    }, 100);                    
                }
            };

            searchView.SetOnSearchClickListener(new SearchViewListener() { OnSearchClickAction = () => showHistoryAction() });
            searchView.SuggestionClick += (sender, e) =>
            {
                // For manga suggestions the typed query is saved to recents and the row id is used
                // as the manga id for ShowMangaInfo. For history suggestions the keyword is put in
                // the field after 100 ms without submitting; that text change can start a new
                // delayed search.
                if (searchView.SuggestionsAdapter == textAdapter)
                {
                    var autocomplete = sender as SearchView;

                    userPreferenceService.History.AddSearchRecent(autocomplete.Query);
                    userPreferenceService.History.SaveLocal();

                    var id = (int)textAdapter.GetItemId(e.Position);
                    view.ViewModel.ShowMangaInfo(id);
                }
                else if (searchView.SuggestionsAdapter == historyAdapter)
                {
                    searchHandler.PostDelayed(() =>
                    {
                        searchView.SetQuery(userPreferenceService.History.SearchRecents[e.Position].Keyword, false);
                    }, 100);
                }

                // Marking the click handled stops the SearchView's default suggestion handling;
                // selection below is left to the default.
                e.Handled = true;
            };           

            searchView.SuggestionSelect += (sender, e) => 
            {
                e.Handled = false;
            };

            if (searchHandler == null)
                searchHandler = new Handler(Looper.MainLooper);

            // Holds the one scheduled search for this search view; each text change cancels it
            // before scheduling anew.
            Action pendingSearch = null;

            // Example: typing "na" then "nar" within a second cancels the first search, and only
            // "nar" runs, 1000 ms after the last keystroke. A one-character query cancels any
            // pending search and schedules none, leaving the current adapter in place; an empty
            // query shows the history.
            searchView.QueryTextChange += (sender, e) => 
            {                    
                // Search for manga only when last typing was a second ago
                if (pendingSearch != null)
                {
                    searchHandler.RemoveCallbacks(pendingSearch);
                    pendingSearch = null;
                }

                if (e.NewText.Length >= 2)
                {
                    // Clearing the cursor when switching to the manga adapter keeps earlier
                    // results from showing before the new search returns.
                    if (searchView.SuggestionsAdapter != textAdapter)
                    {
                        searchView.SuggestionsAdapter = textAdapter;
                        textAdapter.SwapCursor(null);
                    }

                    pendingSearch = () => 
                    {
                        // A caller-supplied searchAction replaces the built-in lookup entirely,
                        // and it receives the text captured when this search was scheduled.
                        if (searchAction != null)
                        {
                            searchAction(e.NewText);
                        }
                        else
                        {
                            mangaService.SearchMangas(e.NewText, 
                                8, 
                                false, 
                                (mangas) =>
                                {
                                    // Row values follow SEARCH_COLUMNS in order: manga Id as _id
                                    // (read back by the click handler), title, genres and
                                    // thumbnail.
                                    MatrixCursor cursor = new MatrixCursor(SEARCH_COLUMNS);

                                    for (int i = 0; i < mangas.Count; i++)
                                    {
                                        Java.Lang.Object[] row = new Java.Lang.Object[]
                                        {
                                            new Java.Lang.Integer(mangas[i].Id), 
                                            new Java.Lang.String(mangas[i].Title), 
                                            new Java.Lang.String(mangas[i].StringOfGenres), 
                                            new Java.Lang.String(mangas[i].Thumbnail)
                                        };

                                        cursor.AddRow(row);
                                    }

                                    textAdapter.SwapCursor(cursor);                                
                                }
                            );
                        }
                    };

                    searchHandler.PostDelayed(pendingSearch, 1000);
                }
                else if (e.NewText.Length == 0)
                {
                    showHistoryAction();
                }
            };  

            // Submitting saves the query to recents, stores a SearchMangasParams with the keyword
            // in the parameter service, and opens SearchFullViewModel with it.
            searchView.QueryTextSubmit += (sender, e) => 
            {
                var autocomplete = sender as SearchView;

                userPreferenceService.History.AddSearchRecent(autocomplete.Query);
                userPreferenceService.History.SaveLocal();

                var viewModel = view.ViewModel;
                var parameterService = view.ViewModel.Services.Parameter;
                viewModel.ShowViewModelExt<SearchFullViewModel>(parameterService.Store(new SearchMangasParams { Keyword = e.Query }), null, null);

                e.Handled = true;
            };
        }

        /// <summary>
        /// Reads from the "button" entries of the "commands" section; GetText uses the LocaleObject
        /// made in OnCreate, and GetCommonText the "button" entries of "common".
        /// </summary>
        public string GetButtonText(string key)
        {
            return localeService.GetText("commands", "button", key);
        }

        public string GetText(string key)
        {
            return LocaleObject.GetText(key);
        }

        public string GetCommonText(string key)
        {
            return localeService.GetText("common", "button", key);
        }

        void CreateBindingSet()
        {
            // MessageToUser and ProgressToUser are bound one way because their getters always
            // return null.
            var set = view.CreateBindingSet<IBaseView, BaseViewModel>();
            set.Bind(this).For(v => v.BusyIndicator).To(vm => vm.BusyIndicator);
            set.Bind(this).For(v => v.MessageToUser).To(vm => vm.MessageToUser).OneWay();
            set.Bind(this).For(v => v.ProgressToUser).To(vm => vm.ProgressToUser).OneWay();
            set.Bind(this).For(v => v.EmptyIndicator).To(vm => vm.EmptyIndicator);
            set.Bind(this).For(v => v.LastError).To(vm => vm.LastError);
            set.Apply();
        }

        /// <summary>
        /// When the hosting activity is an IBaseView, it is asked first, and the view is asked only
        /// when the activity does not handle the item; otherwise only the view is asked.
        /// </summary>
        protected class ToolbarMenuItemClickListener : Java.Lang.Object, Toolbar.IOnMenuItemClickListener
        {
            IBaseView view; 

            public ToolbarMenuItemClickListener(IBaseView view)
            {
                this.view = view;
            }

            public bool OnMenuItemClick(IMenuItem item)
            {
                if (view.Activity is IBaseView)
                {
                    if (!(view.Activity as IBaseView).OnOptionsItemSelected(item))
                        return view.OnOptionsItemSelected(item);
                    else
                        return true;
                }
                else
                    return view.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// The setup above uses only OnSearchClickAction; each callback is skipped when left null.
        /// </summary>
        public class SearchViewListener : Java.Lang.Object, View.IOnClickListener, View.IOnFocusChangeListener
        {
            public Action OnSearchClickAction { get; set; }

            public Action<bool> OnSearchQueryFocusChange { get; set; }

            public void OnClick(View v)
            {
                if (OnSearchClickAction != null)
                    OnSearchClickAction();
            }

            public void OnFocusChange(View v, bool hasFocus)
            {
                if (OnSearchQueryFocusChange != null)
                    OnSearchQueryFocusChange(hasFocus);
            }
        }

        /// <summary>
        /// Column order must match the rows built above: history rows use _id and text1, while
        /// manga rows also use text2 and icon1.
        /// </summary>
        static string[] USER_STATE_COLUMNS = { BaseColumns.Id, SearchManager.SuggestColumnText1 };
        static string[] SEARCH_COLUMNS = { BaseColumns.Id, SearchManager.SuggestColumnText1, SearchManager.SuggestColumnText2, SearchManager.SuggestColumnIcon1 };
    }
}
