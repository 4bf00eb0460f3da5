/*
 * Binds a ChapterPage to the chapter page layout: the image group loads the page URL, the text
 * view shows its page number counted from 1, and the error button reloads the image. The holder
 * registers itself as the page's StatusUpdate, so errors reported through HandleError are set on
 * the image group.
 */
using System;
using Android.Views;
using Android.Widget;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.UI.Views
{
    public class ChapterPageViewHolder : SoftViewHolderCache.ViewHolder, IStatusUpdate
    {
        private WebImageViewGroup _chapterPageImageViewGroup;
        private TextView _chapterPageIndexTextView;
        private Button _errorButton;
        private ChapterPage _page;

        public ChapterPageViewHolder(View view)
            : base(view, Resource.Layout.ItemChapterPageReadingViewAdapter)
        {
            _chapterPageImageViewGroup = view.FindViewById<WebImageViewGroup>(Resource.Id.webImageViewGroup);
            _chapterPageIndexTextView = view.FindViewById<TextView>(Resource.Id.chapterPageIndexTextView);
            _errorButton = view.FindViewById<Button>(Resource.Id.errorButton);
            _chapterPageImageViewGroup.Complete += (sender, e) =>
            {
            };
            _errorButton.Click += (sender, e) => { _chapterPageImageViewGroup.Refresh(); };
        }

        public ChapterPage Page
        {
            get { return _page; }
            set
            {
                // The old page is detached only if it still points at this holder, so a page that
                // another holder has since taken is left alone.
                if (_page != null && _page.StatusUpdate == this)
                    _page.StatusUpdate = null;
                _page = value;
                _chapterPageImageViewGroup.ImageUrl = _page.Url;
                // Index counts from zero, so index 0 shows as 1.
                _chapterPageIndexTextView.Text = (_page.Index + 1).ToString();
                _page.StatusUpdate = this;
            }
        }

        #region IStatusUpdate Members

        public void ResetZoom()
        {
        }

        public void StatusChanged(ProgressStatus status, string message = null, float value = 0)
        {
        }

        public void HandleError(Exception ex)
        {
            _chapterPageImageViewGroup.Error = ex;
        }

        #endregion
    }
}
