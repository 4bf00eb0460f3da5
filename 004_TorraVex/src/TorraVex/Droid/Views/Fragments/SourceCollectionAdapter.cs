/*
 * Shows a list that mixes group header rows with source manga rows. The adapter gives
 * GroupMetaItem entries view type 0 and everything else type 1. It inflates a cover layout or an
 * item layout to match, and it wires click handlers only for type 1. One view holder class serves
 * both kinds of row. It picks its bindings by whether the inflated layout has a cover image. A
 * header binds its key to a flag and a language name. An item binds its broken-chapter count and
 * new flag to a coloured count pill and a new marker.
 */
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using static TorraVex.Core.Models.GroupedObservableCollection;
using TorraVex.Droid.UI.Widgets;
using AdCallbacks;

namespace TorraVex.Droid.Views.Fragments
{
    public class SourceCollectionItemViewHolder : MvxRecyclerViewHolder
    {
        /// <summary>
        /// The views are looked up once per holder. A non-null _cover is what selects the header
        /// bindings below.
        /// </summary>
        private View _itemView;
        private ImageView _cover;
        private TextView _valueView;
        private TextView _chapterCountView;
        private TextView _newImageView;

        public SourceCollectionItemViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _itemView = itemView;

            _cover = itemView.FindViewById<ImageView>(Resource.Id.cover);
            _valueView = itemView.FindViewById<TextView>(Resource.Id.textitem);
            _chapterCountView = itemView.FindViewById<TextView>(Resource.Id.chaptercount);
            _newImageView = itemView.FindViewById<TextView>(Resource.Id.tv_new);

            // DelayBind waits until a data context is set, so each set can be typed to that row's
            // model.
            this.DelayBind(() =>
            {
                if (_cover != null)
                {
                    var set = this.CreateBindingSet<SourceCollectionItemViewHolder, GroupMetaItem>();
                    set.Bind(this).For(v => v.GroupMetaItemKey).To(item => item.Key).Apply();
                }
                else
                {
                    var set = this.CreateBindingSet<SourceCollectionItemViewHolder, Core.Models.SourceManga>();
                    // Both item bindings go into one set that is applied at the end. The header
                    // set is applied on its single binding.
                    set.Bind(this).For(v => v.NumBrokenChapters).To(manga => manga.NumBrokenChapters);
                    set.Bind(this).For(v => v.HasNew).To(manga => manga.HasNew);
                    set.Apply();
                }
            });
        }

        private bool _hasNew = false;
        public bool HasNew
        {
            get
            {
                return _hasNew;
            }

            set
            {
                _hasNew = value;

                if (_hasNew)
                {
                    _newImageView.Visibility = ViewStates.Visible;
                }
                else
                {
                    // Gone, rather than Invisible, lets the marker take no space when there is
                    // nothing new.
                    _newImageView.Visibility = ViewStates.Gone;
                }
            }
        }

        private int _numBrokenChapters;
        public int NumBrokenChapters
        {
            get
            {
                return _numBrokenChapters;
            }

            // The text and colour come from the bound item's own counts, not from value. For
            // example, 10 chapters with 3 broken shows "7/10" with quality 0.7, which is yellow.
            // 10 of 10 working is green, and 3 of 10 is 0.3, which is red. If the chapter count is
            // 0, the text and background are cleared and no division is made. A
            // broken count above the total is clamped to 0.
            set
            {
                // The value is only stored. The display is rebuilt from the bound SourceManga, so
                // a holder whose context is not a SourceManga shows no change.
                _numBrokenChapters = value;

                var item = this.DataContext as Core.Models.SourceManga;
                if (item != null)
                {
                    if (item.ChapterCount > 0)
                    {
                        var brokenChapters = item.ChapterCount - item.NumBrokenChapters;
                        if (brokenChapters < 0)
                        {
                            brokenChapters = 0;
                        }
                        _chapterCountView.Text = string.Format("{0}/{1}", brokenChapters, item.ChapterCount);

                        var quality = ((float)brokenChapters / item.ChapterCount);

                        Android.Graphics.Drawables.Drawable pill;

                        // The yellow test is strict. So 1 working chapter of 3 (about 0.333) is
                        // yellow, while 33 of 100 (0.33) is red.
                        if (quality >= 1.0f)
                        {
                            pill = ContextCompat.GetDrawable(_itemView.Context, Resource.Drawable.pill_green);
                        }
                        else if (quality > 0.33f)
                        {
                            pill = ContextCompat.GetDrawable(_itemView.Context, Resource.Drawable.pill_yellow);
                        }
                        else
                        {
                            pill = ContextCompat.GetDrawable(_itemView.Context, Resource.Drawable.pill_red);
                        }

                        _chapterCountView.Background = pill;
                    }
                    else
                    {
                        _chapterCountView.Text = string.Empty;
                        _chapterCountView.Background = null;
                    }
                }
            }
        }

        private string _grpMetaKey;
        public string GroupMetaItemKey
        {
            get
            {
                return _grpMetaKey;
            }

            set
            {
                // Repeating the same key skips looking up and setting the flag and name resources
                // again.
                if (_grpMetaKey == value)
                    return;

                _grpMetaKey = value;

                // A null key only clears the stored key; the previous flag and language name stay
                // on screen.
                if (_grpMetaKey != null)
                {
                    _cover.SetBackgroundResource(LanguageLocaleHelper.GetFlagResourceId(_grpMetaKey));

                    _valueView.SetText(LanguageLocaleHelper.GetLanguageNameResourceId(_grpMetaKey));
                }
            }
        }
    }

    public class SourceCollectionAdapter : MvxRecyclerAdapterEx
    {
        public override int GetItemViewType(int position)
        {
            // Types 0 and 1 are the only ones. The same numbers choose the layout in
            // InflateViewForHolder and the holder setup in OnCreateViewHolder.
            var datum = this.GetItem(position);
            if (datum is GroupMetaItem)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        protected override View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            if (viewType == 0)
            {
                return bindingContext.BindingInflate(Resource.Layout.cover_fragment_layout, parent, false);
            }
            else
            {
                return bindingContext.BindingInflate(Resource.Layout.sourceitem_fragment_layout, parent, false);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each holder gets its own binding context with a null data context, so its DelayBind
            // bindings wait until an item is bound.
            var bindingContext = new MvxAndroidBindingContext(parent.Context, _bindingContext.LayoutInflater, null);
            if (viewType == 1)
            {
                var itemViewHolder = new SourceCollectionItemViewHolder(this.InflateViewForHolder(parent, viewType, bindingContext), bindingContext);
                // Only item rows forward taps. Header rows have both handlers cleared, so their
                // taps and long presses reach neither handler.
                itemViewHolder.Click = ItemClick;
                itemViewHolder.LongClick = ItemLongClick;

                return itemViewHolder;
            }
            else
            {
                var header = new SourceCollectionItemViewHolder(this.InflateViewForHolder(parent, viewType, bindingContext), bindingContext);
                header.Click = null;
                header.LongClick = null;
                return header;
            }
        }
    }
}
