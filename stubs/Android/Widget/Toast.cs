// Stand-in for Mono.Android's Android.Widget.Toast: a short message; Show() records the toast on a
// list that the runtime prints with the screen.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        /// <summary>Every toast shown, oldest first (the runtime prints and clears it).</summary>
        internal static readonly List<Toast> Shown = new List<Toast>();

        public Toast(Context context)
        {
            Context = context;
        }

        internal Context Context { get; }
        internal string Text { get; private set; }

        public ToastLength Duration { get; set; }

        /// <summary>The toast's view: a text view with the message, inside a plain container.</summary>
        public View View { get; set; }

        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration)
        {
            return MakeText(context, text?.ToString(), duration);
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            var toast = new Toast(context) { Duration = duration };
            var layout = new LinearLayout(context);
            layout.AddView(new TextView(context));
            toast.View = layout;
            toast.SetText(text);
            return toast;
        }

        public void SetText(string s)
        {
            Text = s;
            if (View is ViewGroup group && group.GetChildAt(0) is TextView message)
                message.Text = s;
        }

        public void Show()
        {
            lock (Shown)
                Shown.Add(this);
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }
}
