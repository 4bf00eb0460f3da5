// Stand-in for the Xamarin.Facebook SDK binding's sharing API (Xamarin.Facebook.Share,
// .Share.Model, .Share.Widget): share contents built with their builders, and the share and
// Messenger dialogs. There is no Facebook here, so a dialog can always show: a shown share is
// started as an intent outside the app, named after the dialog, with what it shares as extras
// (the link and title, or each photo's size), and is reported to the registered callback as done
// (with no post id).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Xamarin.Facebook.Share.Model;

namespace Xamarin.Facebook.Share
{
    [Register("com/facebook/share/Sharer$Result", DoNotGenerateAcw = true)]
    public sealed class SharerResult : Java.Lang.Object
    {
        public SharerResult(string postId)
        {
            PostId = postId;
        }

        public string PostId { get; }
    }
}

namespace Xamarin.Facebook.Share.Model
{
    [Register("com/facebook/share/model/ShareContent", DoNotGenerateAcw = true)]
    public abstract class ShareContent : Java.Lang.Object
    {
    }

    [Register("com/facebook/share/model/ShareLinkContent", DoNotGenerateAcw = true)]
    public sealed class ShareLinkContent : ShareContent
    {
        ShareLinkContent() { }

        public Android.Net.Uri ContentUrl { get; private set; }
        public string ContentTitle { get; private set; }
        public string ContentDescription { get; private set; }
        public Android.Net.Uri ImageUrl { get; private set; }

        [Register("com/facebook/share/model/ShareLinkContent$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            Android.Net.Uri contentUrl, imageUrl;
            string contentTitle, contentDescription;

            public Builder SetContentUrl(Android.Net.Uri value) { contentUrl = value; return this; }
            public Builder SetContentTitle(string value) { contentTitle = value; return this; }
            public Builder SetContentDescription(string value) { contentDescription = value; return this; }
            public Builder SetImageUrl(Android.Net.Uri value) { imageUrl = value; return this; }

            public ShareLinkContent Build()
            {
                return new ShareLinkContent
                {
                    ContentUrl = contentUrl,
                    ContentTitle = contentTitle,
                    ContentDescription = contentDescription,
                    ImageUrl = imageUrl,
                };
            }
        }
    }

    [Register("com/facebook/share/model/SharePhoto", DoNotGenerateAcw = true)]
    public sealed class SharePhoto : Java.Lang.Object
    {
        SharePhoto(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }

        [Register("com/facebook/share/model/SharePhoto$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            Bitmap bitmap;

            public Builder SetBitmap(Bitmap value) { bitmap = value; return this; }

            public SharePhoto Build() => new SharePhoto(bitmap);
        }
    }

    [Register("com/facebook/share/model/SharePhotoContent", DoNotGenerateAcw = true)]
    public sealed class SharePhotoContent : ShareContent
    {
        SharePhotoContent(IList<SharePhoto> photos)
        {
            Photos = photos;
        }

        public IList<SharePhoto> Photos { get; }

        [Register("com/facebook/share/model/SharePhotoContent$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            readonly List<SharePhoto> photos = new List<SharePhoto>();

            public Builder AddPhoto(SharePhoto photo)
            {
                if (photo != null)
                    photos.Add(photo);
                return this;
            }

            public SharePhotoContent Build() => new SharePhotoContent(photos.AsReadOnly());
        }
    }
}

namespace Xamarin.Facebook.Share.Widget
{
    /// <summary>The dialogs' common part: one callback, told of each shown share.</summary>
    [Register("com/facebook/internal/FacebookDialogBase", DoNotGenerateAcw = true)]
    public abstract class FacebookDialogBase : Java.Lang.Object
    {
        IFacebookCallback callback;

        protected FacebookDialogBase(Activity activity)
        {
            Activity = activity;
        }

        protected Activity Activity { get; }

        /// <summary>
        /// The callback manager is ignored here; in the SDK it carries the dialog's result back
        /// through the activity's OnActivityResult.
        /// </summary>
        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback) => this.callback = callback;

        public void Show(Java.Lang.Object content)
        {
            var callback = this.callback;
            Vendors.MainThread.Post(() =>
            {
                if (content == null)
                    callback?.OnError(new FacebookException("Must provide non-null content to share"));
                else
                {
                    Activity.StartActivity(Shared(content));
                    callback?.OnSuccess(new SharerResult(null));
                }
            });
        }

        /// <summary>The intent that shows the share outside the app: the dialog's Java name as its
        /// action, the link and title of a link, or the photos' sizes.</summary>
        Intent Shared(Java.Lang.Object content)
        {
            var intent = new Intent(Java.Lang.Class.FromType(GetType()).Name);
            if (content is ShareLinkContent link)
                intent.PutExtra("link", link.ContentUrl.ToString()).PutExtra("title", link.ContentTitle);
            if (content is SharePhotoContent photos)
                intent.PutExtra("photo", string.Join(", ", photos.Photos.Select(p => p.Bitmap.Width + "x" + p.Bitmap.Height)));
            return intent;
        }
    }

    [Register("com/facebook/share/widget/ShareDialog", DoNotGenerateAcw = true)]
    public sealed class ShareDialog : FacebookDialogBase
    {
        public ShareDialog(Activity activity) : base(activity) { }

        /// <summary>
        /// This always returns true, whatever the content type; the SDK answers whether a native or
        /// web dialog can share that type.
        /// </summary>
        public static bool CanShow(Java.Lang.Class contentType) => true;
    }

    [Register("com/facebook/share/widget/MessageDialog", DoNotGenerateAcw = true)]
    public sealed class MessageDialog : FacebookDialogBase
    {
        public MessageDialog(Activity activity) : base(activity) { }
    }
}
