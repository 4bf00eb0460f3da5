// Stand-in for the Xamarin.GooglePlayServices.Analytics binding (Android.Gms.Analytics): hits are
// built as their builders say, and a tracker records nothing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Analytics
{
    [Register("com/google/android/gms/analytics/GoogleAnalytics", DoNotGenerateAcw = true)]
    public sealed class GoogleAnalytics : Java.Lang.Object
    {
        GoogleAnalytics() { }

        /// <summary>
        /// Each call makes a new object here, while the library returns one shared instance.
        /// </summary>
        public static GoogleAnalytics GetInstance(Context context) => new GoogleAnalytics();

        /// <summary>
        /// The tracking id is ignored here, unlike the library, whose tracker sends its hits under
        /// that id.
        /// </summary>
        public Tracker NewTracker(string trackingId) => new Tracker();
    }

    [Register("com/google/android/gms/analytics/Tracker", DoNotGenerateAcw = true)]
    public sealed class Tracker : Java.Lang.Object
    {
        internal Tracker() { }

        /// <summary>Analytics records nothing here: the hit is dropped.</summary>
        public void Send(IDictionary<string, string> hit) { }

        /// <summary>
        /// This does nothing here; the library keeps the name on the tracker and adds it to later
        /// hits.
        /// </summary>
        public void SetScreenName(string screenName) { }
    }

    [Register("com/google/android/gms/analytics/HitBuilders", DoNotGenerateAcw = true)]
    public class HitBuilders : Java.Lang.Object
    {
        /// <summary>A hit's parameters, under the Measurement Protocol names.</summary>
        public abstract class HitBuilder<T> : Java.Lang.Object where T : HitBuilder<T>
        {
            readonly Dictionary<string, string> hit = new Dictionary<string, string>();

            protected HitBuilder(string hitType)
            {
                hit["&t"] = hitType;
            }

            protected T Set(string name, string value)
            {
                hit[name] = value;
                return (T)this;
            }

            public IDictionary<string, string> Build() => new Dictionary<string, string>(hit);
        }

        [Register("com/google/android/gms/analytics/HitBuilders$ScreenViewBuilder", DoNotGenerateAcw = true)]
        public class ScreenViewBuilder : HitBuilder<ScreenViewBuilder>
        {
            public ScreenViewBuilder() : base("screenview") { }
        }

        [Register("com/google/android/gms/analytics/HitBuilders$EventBuilder", DoNotGenerateAcw = true)]
        public class EventBuilder : HitBuilder<EventBuilder>
        {
            public EventBuilder() : base("event") { }
            public EventBuilder SetCategory(string category) => Set("&ec", category);
            public EventBuilder SetAction(string action) => Set("&ea", action);
            public EventBuilder SetLabel(string label) => Set("&el", label);
        }

        [Register("com/google/android/gms/analytics/HitBuilders$ExceptionBuilder", DoNotGenerateAcw = true)]
        public class ExceptionBuilder : HitBuilder<ExceptionBuilder>
        {
            public ExceptionBuilder() : base("exception") { }
            public ExceptionBuilder SetDescription(string description) => Set("&exd", description);
            public ExceptionBuilder SetFatal(bool fatal) => Set("&exf", fatal ? "1" : "0");
        }

        [Register("com/google/android/gms/analytics/HitBuilders$SocialBuilder", DoNotGenerateAcw = true)]
        public class SocialBuilder : HitBuilder<SocialBuilder>
        {
            public SocialBuilder() : base("social") { }
            public SocialBuilder SetNetwork(string network) => Set("&sn", network);
            public SocialBuilder SetAction(string action) => Set("&sa", action);
            public SocialBuilder SetTarget(string target) => Set("&st", target);
        }

        [Register("com/google/android/gms/analytics/HitBuilders$TimingBuilder", DoNotGenerateAcw = true)]
        public class TimingBuilder : HitBuilder<TimingBuilder>
        {
            public TimingBuilder() : base("timing") { }
            public TimingBuilder SetCategory(string category) => Set("&utc", category);
            public TimingBuilder SetValue(long value) => Set("&utt", value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            public TimingBuilder SetVariable(string variable) => Set("&utv", variable);
            public TimingBuilder SetLabel(string label) => Set("&utl", label);
        }
    }
}
