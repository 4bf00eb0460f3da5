/*
 * Row view holder for filter items. It binds the item's title to a text view and its check state
 * to a property that swaps the row background. When the data context is set, it shows a flag icon
 * for manga-site items, leaves a blank space for sites with no prefix, and removes the icon for
 * other item types.
 */
using System;
using System.Text;

using Android.OS;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Exception = System.Exception;
using StringBuilder = System.Text.StringBuilder;

using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using TorraVex.Core.Models;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.Graphics.Drawable;

namespace TorraVex.Droid.Views.Fragments
{
    public class FilterSectionItemViewHolder : MvxRecyclerViewHolder
    {
        private TextView _name;
        private ImageView _mangaSiteIcon;

        private View _object;
        private Drawable _selected_item_background_normal;
        private bool _isCheck;

        public FilterSectionItemViewHolder(View itemView, IMvxAndroidBindingContext context)
             : base(itemView, context)
        {
            _object = itemView;
            // Loaded once per holder and reused on every check, so toggling does not load the
            // drawable again.
            _selected_item_background_normal = ContextCompat.GetDrawable(_object.Context, Resource.Drawable.selected_item_background_normal);

            _name = itemView.FindViewById<TextView>(Resource.Id.textview_name);
            _mangaSiteIcon = itemView.FindViewById<ImageView>(Resource.Id.manga_site);

            var set = this.CreateBindingSet<FilterSectionItemViewHolder, FilterItem>();
            // These bindings follow DataContext, so they move to the new item each time a recycled
            // holder is rebound.
            set.Bind(_name).For(t => t.Text).To(item => item.Title);

            set.Bind(this).For(t => t.IsCheck).To(item => item.IsCheck);
            set.Apply();
        }

        public override object DataContext
        {
            get { return base.DataContext; }
            set
            {
                base.DataContext = value;

                // The value must be a FilterItem, because the as-cast yields null otherwise and
                // reading Type then throws.
                var filterItem = value as FilterItem;

                if (filterItem.Type == FilterItemType.MangaSite)
                {
                    // Visibility is reset first, because a recycled holder may have hidden the
                    // icon for an earlier item.
                    _mangaSiteIcon.Visibility = Android.Views.ViewStates.Visible;

                    if (filterItem.Prefix == null)
                    {
                        // Invisible keeps the icon's space, so rows stay aligned, while Gone below
                        // removes it from layout.
                        _mangaSiteIcon.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        // The lower-cased prefix is mapped by the helper to a flag drawable
                        // resource id.
                        _mangaSiteIcon.SetBackgroundResource(AdCallbacks.LanguageLocaleHelper.GetFlagResourceId(filterItem.Prefix.ToLower()));
                    }
                }
                else
                {
                    _mangaSiteIcon.Visibility = Android.Views.ViewStates.Gone;
                }
            }
        }

        public bool IsCheck
        {
            get { return _isCheck; }
            set
            {
                // The equality guard skips repeat writes. Because _isCheck starts false, a false
                // from the first binding changes nothing and the row keeps its layout background.
                if (_isCheck == value) return;
                _isCheck = value;

                if (_isCheck)
                {
                    _object.Background = _selected_item_background_normal;
                }
                else
                {
                    _object.Background = null;
                }
            }
        }
    }
}
