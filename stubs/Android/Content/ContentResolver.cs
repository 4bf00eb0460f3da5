// Stand-in for Mono.Android's Android.Content.ContentResolver: the app's access to content
// providers and system settings (one per process).
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public abstract class ContentResolver : Java.Lang.Object
    {
        protected ContentResolver(Context context)
        {
            Context = context;
        }

        protected ContentResolver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal Context Context { get; }

        static ContentResolver app;

        /// <summary>
        /// Android gives each Context its own resolver, but here one resolver is made over
        /// Application.Context on first read and then shared.
        /// </summary>
        internal static ContentResolver App => app ?? (app = new AppContentResolver(Android.App.Application.Context));

        sealed class AppContentResolver : ContentResolver
        {
            public AppContentResolver(Context context) : base(context) { }
        }
    }
}
