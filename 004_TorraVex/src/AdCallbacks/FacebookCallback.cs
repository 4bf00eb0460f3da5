/*
 * Turns the Facebook SDK's cancel, error and success callbacks into one managed completion
 * delegate. Each callback first reports a share event to the FacebookSocialService under this
 * callback's name. Then, if a delegate was given, it passes a result code, a localized title, a
 * localized message and, on success only, the payload cast to T.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;

using Android.Runtime;
using Xamarin.Facebook;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Services;

namespace AdCallbacks {
    class FacebookCallback<T> : Java.Lang.Object, IFacebookCallback where T : class {
        protected FacebookSocialService service;
        protected string name;
        Action<FacebookResult, string, string, T> complete;
        protected ILocaleService localeService;

        public FacebookCallback (FacebookSocialService service, string name, Action<FacebookResult, string, string, T> complete) {
            this.service = service;
            this.complete = complete;
            this.name = name;
            // The locale service is resolved from the MvvmCross container at construction, so it
            // must be registered before any callback is created.
            localeService = Cirrious.CrossCore.Mvx.Resolve<ILocaleService> ();
        }

        public virtual void OnCancel () {
            service.TrackShareEvent (name, StringTable.GetString (10463));
            if (complete != null)
                complete (FacebookResult.Cancel, localeService.GetText (StringTable.GetString (37712)), localeService.GetText (StringTable.GetString (37873)), null);
        }

        public virtual void OnError (FacebookException error) {
            service.TrackShareEvent (name, StringTable.GetString (37934));
            if (complete != null)
                complete (FacebookResult.Error, localeService.GetText (StringTable.GetString (37712)), error.LocalizedMessage + StringTable.GetString (6815) + localeService.GetText (StringTable.GetString (37777)), null);
        }

        public virtual void OnSuccess (Java.Lang.Object p0) {
            service.TrackShareEvent (name, StringTable.GetString (37640));
            if (complete != null)
                complete (FacebookResult.Success, localeService.GetText (StringTable.GetString (37712)), localeService.GetText (StringTable.GetString (37945)), p0 as T);
        }
    }
}
