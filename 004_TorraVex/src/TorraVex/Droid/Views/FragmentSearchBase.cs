/*
 * Provides the shared search bar for search fragments. It wires the text field, a button that
 * either clears the text or starts voice input, a back arrow and a list of recent keywords, and
 * hands the actual work to subclasses through abstract hooks. Typing debounces a search through a
 * main-thread Handler, so OnSearchManga runs only after a second with no further qualifying input.
 * Emptying the field cancels the pending search and brings back the recent keywords. Submitting
 * from the keyboard saves the trimmed keyword to history and opens SearchFullViewModel, with the
 * keyword passed through the parameter store. Voice input writes the first recognizer result into
 * the field, which re-enters the same debounce path.
 */
using Android.Content;
using System;
using System.Collections.Generic;
using Cirrious.CrossCore;
using TorraVex.Core.Services;
using TorraVex.Droid.UI.Utilities;
using Android.Views;
using Android.Widget;
using Android;
using Android.Support.V7.Widget;
using TorraVex.Droid.UI.Widgets;
using Android.Speech;
using Android.Views.InputMethods;
using Java.Util;
using Android.Text;
using Android.Graphics;
using Android.OS;
using TorraVex.Core.ViewModels;
using AdCallbacks;

namespace TorraVex.Droid.Views
{
    public abstract class FragmentSearchBase<TViewModel> : FragmentBase where TViewModel : BaseViewModel
    {
        /// <summary>
        /// Request code for the speech recognizer; OnActivityResult ignores results that carry any
        /// other code.
        /// </summary>
        public static int REQ_CODE_SPEECH_INPUT = 100;
        public static string SEARCH_VOICE = "";

        protected View _lineDivider;
        protected RelativeLayout _viewSearch;
        protected CardView _searchField;
        protected ImageView _imageSearchBack;
        protected ImageView _clearSearchOrPromtVoice;
        protected EditText _editTextSearch;
        protected ListView _recentKeywordList;
        protected LinearLayout _searchBack;

        protected RecentKeywordAdapter _recentKeywordAdapter;

        protected IUserPreferenceService _userPref;

        /// <summary>
        /// The delayed search currently posted to _handler, kept so the next StartsSearchTimer call
        /// can remove it before posting a new one.
        /// </summary>
        protected Action _lastSearchQuery;
        protected Android.OS.Handler _handler;

        protected FragmentSearchBase(int layoutId) : base(layoutId)
        {
            _userPref = Mvx.Resolve<IUserPreferenceService>();
            // Bound to the main looper so delayed searches run on the UI thread, where subclasses
            // can touch views.
            _handler = new Android.OS.Handler(Looper.MainLooper);
        }

        /// <summary>
        /// Hides the base property with a typed version; the getter casts, so a view model of an
        /// unrelated type throws InvalidCastException.
        /// </summary>
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();

            _viewSearch = FindViewById<RelativeLayout>(Resource.Id.view_search);
            _editTextSearch = FindViewById<EditText>(Resource.Id.edit_text_search);
            _clearSearchOrPromtVoice = FindViewById<ImageView>(Resource.Id.clear_search);
            _lineDivider = FindViewById(Resource.Id.line_divider);
            _searchField = FindViewById<CardView>(Resource.Id.searchField);
            _imageSearchBack = FindViewById<ImageView>(Resource.Id.image_search_back);
            _recentKeywordList = FindViewById<ListView>(Resource.Id.materialListKeyword);
            _searchBack = FindViewById<LinearLayout>(Resource.Id.searchBack);

            _editTextSearch.RequestFocus();


            _recentKeywordList.Visibility = ViewStates.Visible;
            // Before anything is typed, the list shows the saved recent keywords.
            _recentKeywordAdapter = new RecentKeywordAdapter(Activity, 0, _userPref.History.SearchRecents);
            _recentKeywordList.Adapter = _recentKeywordAdapter;

            _searchField.LayoutChange += OnSearchFieldLayoutChange;

            _recentKeywordList.ItemClick += (sender, e) =>
            {
                RecentKeyword item = _recentKeywordAdapter.GetItem(e.Position);

                // Clearing first runs the empty branch of TextChanged, then Append runs the
                // non-empty branch, which posts a search; the explicit call below removes that
                // post and restarts the delay with the chosen keyword.
                _editTextSearch.Text = "";
                _editTextSearch.Append(item.Keyword);

                _recentKeywordList.Visibility = ViewStates.Gone;
                DeviceUtils.HideSoftKeyboard(_editTextSearch.WindowToken);
                StartsSearchTimer(item.Keyword);
            };

            _editTextSearch.TextChanged += delegate
            {
                // Empty text rebuilds the adapter from history so newly saved keywords appear, and
                // it shows the microphone. StartsSearchTimer("") only cancels, because an empty
                // keyword is under the two-character minimum. The list is shown only if history
                // has entries.
                if (_editTextSearch.Text.Length == 0)
                {
                    _recentKeywordAdapter = new RecentKeywordAdapter(Activity, 0, _userPref.History.SearchRecents);
                    _recentKeywordList.Adapter = _recentKeywordAdapter;

                    _clearSearchOrPromtVoice.SetImageResource(Resource.Drawable.action_mic_dark);

                    StartsSearchTimer("");
                    ClearItems();
                    ShouldShowRecentKeyword();
                }
                else
                {
                    // With text present the adapter is dropped, so ShouldShowRecentKeyword below
                    // always hides the list and divider.
                    _recentKeywordAdapter = null;
                    _recentKeywordList.Adapter = null;

                    _clearSearchOrPromtVoice.SetImageResource(Resource.Drawable.action_close);

                    ShouldShowRecentKeyword();

                    StartsSearchTimer(_editTextSearch.Text);
                }
            };

            _clearSearchOrPromtVoice.Click += delegate
            {
                // When there is text, the button clears it, and setting Text to empty also runs
                // the empty branch of TextChanged; when the field is already empty, the button
                // starts voice input.
                if (_editTextSearch.Text.Length != 0)
                {
                    _editTextSearch.Text = "";
                    ClearItems();
                    DeviceUtils.ToggleSoftKeyboardImplicitOnly();
                    ShouldShowRecentKeyword();
                }
                else
                {
                    PromptSpeechInput(_editTextSearch);
                }

                // Runs after either branch, so the recent list ends up visible.
                _recentKeywordList.Visibility = ViewStates.Visible;
            };

            _imageSearchBack.Click += delegate
            {
                // Cancels any pending search before the fragment ends, so OnSearchManga does not
                // fire afterwards.
                StartsSearchTimer("");
                SearchUtils.HandleToolBar(Activity, _viewSearch, _searchField, _recentKeywordList);
                EndFragment();
            };

            _editTextSearch.EditorAction += (sender, e) =>
            {
                // Accepts the keyboard's Search action, or an unspecified action carrying a
                // key-down event such as a hardware Enter press; other actions are marked
                // unhandled and left to the system.
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Search ||
                (e.ActionId == Android.Views.InputMethods.ImeAction.Unspecified && e.Event != null && e.Event.Action == Android.Views.KeyEventActions.Down))
                {

                    string textToSearch = _editTextSearch.Text;
                    string trimmedText = textToSearch.Trim();

                    // Whitespace-only input is consumed without searching, because e.Handled is
                    // still set to true below.
                    if (trimmedText.Length > 0)
                    {
                        // Cancels the debounced search because the full search screen takes over.
                        StartsSearchTimer("");
                        ClearItems();

                        var windowToken = _editTextSearch.WindowToken;
                        DeviceUtils.HideSoftKeyboard(windowToken);

                        string keyword = _editTextSearch.Text.Trim();

                        // Saved at once so the keyword is present the next time the recent list is
                        // rebuilt from history.
                        _userPref.History.AddSearchRecent(keyword);
                        _userPref.History.SaveLocal();

                        _recentKeywordList.Visibility = ViewStates.Gone;

                        SearchButtonClick();

                        SearchMangasParams parameter = new SearchMangasParams();
                        parameter.Keyword = keyword;

                        // Only the key returned by the parameter store travels to the new view
                        // model, not the parameter object itself.
                        ParameterKey key = ViewModel.Services.Parameter.Store(parameter);

                        ViewModel.ShowViewModelExt<SearchFullViewModel>(key);

                    }
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            };
        }

        /// <summary>
        /// Detaches itself on the first call, so HandleToolBar runs once, after the search card has
        /// been laid out.
        /// </summary>
        void OnSearchFieldLayoutChange(object sender, View.LayoutChangeEventArgs e)
        {
            (sender as CardView).LayoutChange -= OnSearchFieldLayoutChange;
            SearchUtils.HandleToolBar(Activity, _viewSearch, _searchField, _recentKeywordList);
        }

        /// <summary>
        /// Hides the keyboard and asks the recognizer for one free-form result in the default
        /// locale, with 1500 ms of silence to end input and a minimum input length of 15000 ms.
        /// Devices without a recognizer activity get a short toast instead.
        /// </summary>
        void PromptSpeechInput(EditText edtext)
        {
            DeviceUtils.HideSoftKeyboard(edtext.WindowToken);

            Intent intent = new Intent(RecognizerIntent.ActionRecognizeSpeech);
            intent.PutExtra(RecognizerIntent.ExtraLanguageModel,
                    RecognizerIntent.LanguageModelFreeForm);
            intent.PutExtra(RecognizerIntent.ExtraLanguage, Locale.Default);
            intent.PutExtra(RecognizerIntent.ExtraPrompt,
                    SEARCH_VOICE);
            intent.PutExtra(RecognizerIntent.ExtraMaxResults, 1);
            intent.PutExtra(RecognizerIntent.ExtraSpeechInputCompleteSilenceLengthMillis, 1500);
            intent.PutExtra(RecognizerIntent.ExtraSpeechInputPossiblyCompleteSilenceLengthMillis, 1500);
            intent.PutExtra(RecognizerIntent.ExtraSpeechInputMinimumLengthMillis, 15000);


            try
            {
                StartActivityForResult(intent, REQ_CODE_SPEECH_INPUT);
            }
            catch (ActivityNotFoundException)
            {
                Toast.MakeText(Activity.ApplicationContext,
                        "Speech recognition is not supported on this device.",
                        ToastLength.Short).Show();
            }

        }

        public override void OnActivityResult(Int32 requestCode, Int32 resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == REQ_CODE_SPEECH_INPUT)
            {
                // -1 is the platform's OK result code; a cancelled result or missing data leaves
                // the field unchanged.
                if (resultCode == -1 && data != null)
                {

                    IList<string> result = data.GetStringArrayListExtra(RecognizerIntent.ExtraResults);
                    if (result.Count != 0)
                    {
                        // Only the first match is used; setting Text runs TextChanged, which
                        // switches to the clear icon and starts the debounce.
                        this._editTextSearch.Text = result[0];
                    }
                }
            }

        }

        /// <summary>
        /// Called when the field is emptied, when the clear button clears text, and just before a
        /// submitted search navigates away.
        /// </summary>
        protected abstract void ClearItems();

        /// <summary>
        /// Called by the back arrow after the pending search is cancelled and the toolbar is
        /// restored.
        /// </summary>
        public abstract void EndFragment();

        /// <summary>
        /// Called on submit after the keyword is saved to history and before navigating to the full
        /// search.
        /// </summary>
        protected abstract void SearchButtonClick();


        /// <summary>
        /// Any earlier pending search is removed first, and a new one is posted to run 1000 ms
        /// later only if the keyword has two or more characters. For example, typing "a" posts
        /// nothing and "ab" posts a search. A third letter within the second removes that search
        /// and posts "abc" instead. An empty keyword only cancels.
        /// </summary>
        protected void StartsSearchTimer(string keyword)
        {
            if (_lastSearchQuery != null)
            {
                _handler.RemoveCallbacks(_lastSearchQuery);
                _lastSearchQuery = null;
            }


            var minCharToSearch = 2;
            if (keyword.Length >= minCharToSearch)
            {
                _lastSearchQuery = new Action(() => OnSearchManga(keyword));

                _handler.PostDelayed(_lastSearchQuery, 1000);
            }
        }

        /// <summary>
        /// Runs on the main thread one second after the last StartsSearchTimer call with a keyword
        /// of two or more characters.
        /// </summary>
        protected abstract void OnSearchManga(string keyword);

        /// <summary>
        /// Hides the list and divider when there is no adapter or it has no entries, otherwise
        /// shows both.
        /// </summary>
        void ShouldShowRecentKeyword()
        {
            if (_recentKeywordAdapter == null || _recentKeywordAdapter.Count == 0)
            {
                _lineDivider.Visibility = ViewStates.Gone;
                _recentKeywordList.Visibility = ViewStates.Gone;
            }
            else
            {
                _lineDivider.Visibility = ViewStates.Visible;
                _recentKeywordList.Visibility = ViewStates.Visible;
            }
        }
    }
}
