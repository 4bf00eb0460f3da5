// Stand-in for Mono.Android's Android.Net.Uri: an immutable URI reference kept as its text.
using System;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        protected Uri() { }

        protected Uri(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Uri Parse(string uriString)
        {
            if (uriString == null)
                throw new ArgumentNullException(nameof(uriString));
            return new StringUri(uriString);
        }

        /// <summary>The part before the first ':' (null for a relative reference).</summary>
        public abstract string Scheme { get; }

        sealed class StringUri : Uri
        {
            readonly string text;

            public StringUri(string text)
            {
                this.text = text;
            }

            public override string Scheme
            {
                get
                {
                    int colon = text.IndexOf(':');
                    int end = text.IndexOfAny(new[] { '/', '?', '#' });
                    // A colon at the start or after '/', '?' or '#' gives null here, while Android
                    // takes the text before the first colon.
                    return colon > 0 && (end < 0 || colon < end) ? text.Substring(0, colon) : null;
                }
            }

            public override bool Equals(object obj) => obj is StringUri other && other.text == text;

            public override int GetHashCode() => text.GetHashCode();

            public override string ToString() => text;
        }
    }
}
