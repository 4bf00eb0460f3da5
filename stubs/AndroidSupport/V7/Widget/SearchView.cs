// Stand-in for Xamarin.Android.Support.v7.AppCompat's Android.Support.V7.Widget.SearchView (and
// its base LinearLayoutCompat): a search box. It keeps its query, hint and suggestions adapter;
// SetQuery raises QueryTextChange (and QueryTextSubmit when asked to submit); a tap on the search
// icon calls the search click listener; a tap on a suggestion raises SuggestionClick.
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/LinearLayoutCompat", DoNotGenerateAcw = true)]
    public class LinearLayoutCompat : ViewGroup
    {
        public LinearLayoutCompat(Context context) : base(context) { }

        public LinearLayoutCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public LinearLayoutCompat(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected LinearLayoutCompat(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/SearchView", DoNotGenerateAcw = true)]
    public class SearchView : LinearLayoutCompat
    {
        Android.Views.View.IOnClickListener searchClickListener;

        public SearchView(Context context) : base(context) { }

        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public SearchView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected SearchView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
        public event EventHandler<SuggestionClickEventArgs> SuggestionClick;
        public event EventHandler<SuggestionSelectEventArgs> SuggestionSelect;

        public string Query { get; private set; } = string.Empty;

        public string QueryHint { get; set; }

        public CursorAdapter SuggestionsAdapter { get; set; }

        public void SetOnSearchClickListener(Android.Views.View.IOnClickListener listener) => searchClickListener = listener;

        public void SetQuery(string query, bool submit)
        {
            query = query ?? string.Empty;
            if (query != Query)
            {
                Query = query;
                QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, query));
            }
            // Unlike AppCompat's SearchView, which submits only a query that is not empty (nor
            // only whitespace), this stub raises QueryTextSubmit for any query, the empty one
            // included, whenever submit is true.
            if (submit)
                QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(false, query));
        }

        /// <summary>A tap on the search icon, which opens the box.</summary>
        internal void PerformSearchClick() => searchClickListener?.OnClick(this);

        /// <summary>A tap on suggestion row <paramref name="position"/>: answers whether a handler took it.</summary>
        internal bool PerformSuggestionClick(int position)
        {
            var e = new SuggestionClickEventArgs(false, position);
            SuggestionClick?.Invoke(this, e);
            return e.Handled;
        }

        /// <summary>Suggestion row <paramref name="position"/> selected (e.g. by the keyboard).</summary>
        internal bool PerformSuggestionSelect(int position)
        {
            var e = new SuggestionSelectEventArgs(false, position);
            SuggestionSelect?.Invoke(this, e);
            return e.Handled;
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText)
            {
                Handled = handled;
                NewText = newText;
            }

            public bool Handled { get; set; }

            public string NewText { get; }
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query)
            {
                Handled = handled;
                Query = query;
            }

            public bool Handled { get; set; }

            public string Query { get; }
        }

        public class SuggestionClickEventArgs : EventArgs
        {
            public SuggestionClickEventArgs(bool handled, int position)
            {
                Handled = handled;
                Position = position;
            }

            public bool Handled { get; set; }

            public int Position { get; }
        }

        public class SuggestionSelectEventArgs : EventArgs
        {
            public SuggestionSelectEventArgs(bool handled, int position)
            {
                Handled = handled;
                Position = position;
            }

            public bool Handled { get; set; }

            public int Position { get; }
        }
    }
}
