/*
 * Row holder for announcements that turns the title and content red once an announcement has been
 * read. A binding from the item's WasRead flag to the holder's WasRead property drives the change.
 */
using Android.Content;
using TorraVex.Core.Models;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Droid.UI.Widgets;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Android.App;

namespace TorraVex.Droid.Views.Fragments
{
    public class AnnouncementItemViewHolder : MvxRecyclerViewHolder
    {
        RobotoTextView _textViewTitle;
        RobotoTextView _textViewContent;
        Android.Content.Res.ColorStateList _titleColors;
        Android.Content.Res.ColorStateList _contentColors;

        public AnnouncementItemViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _textViewTitle = itemView.FindViewById<RobotoTextView>(Resource.Id.textViewTitle);
            _textViewContent = itemView.FindViewById<RobotoTextView>(Resource.Id.textViewContent);
            // The original colour lists are captured before any change so the WasRead setter can
            // put them back.
            _titleColors = _textViewTitle.TextColors;
            _contentColors = _textViewContent.TextColors;

            // Runs last so the views and saved colours exist before the binding can reach the
            // WasRead setter.
            Initialize();
        }

        /// <summary>
        /// Backing field; the setter applies colours on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        private bool _wasRead;

        public bool WasRead
        {
            get
            {
                return _wasRead;
            }
            // True changes the color to red for both title and content. Setting false
            // restores the original color, so a reused row that was read before is reset.
            set {
                _wasRead = value;
                if (_wasRead)
                {
                    _textViewTitle.SetTextColor(Android.App.Application.Context.Resources.GetColor(Resource.Color.red));
                    _textViewContent.SetTextColor(Android.App.Application.Context.Resources.GetColor(Resource.Color.red));
                }
                else
                {
                    _textViewTitle.SetTextColor(_titleColors);
                    _textViewContent.SetTextColor(_contentColors);
                }
            }
        }

        private void Initialize()
        {
            // Binds from the Announcement data context, so each row's recycled holder is
            // recoloured to match the item it now shows.
            var bindingSet = this.CreateBindingSet<AnnouncementItemViewHolder, Announcement>();

            bindingSet.Bind(this)
                      .For(v => v.WasRead)
                      .To(vm => vm.WasRead);

            bindingSet.Apply();
        }
    }
}
