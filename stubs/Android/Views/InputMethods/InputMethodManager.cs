// Stand-in for Mono.Android's Android.Views.InputMethods: the input method (soft keyboard) service,
// which here only keeps whether the keyboard is shown, and the IME flags and actions.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        /// <summary>The one input method service (Context.InputMethodService).</summary>
        internal static InputMethodManager Instance { get; } = new InputMethodManager();

        InputMethodManager() { }

        internal bool IsSoftInputShown { get; private set; }

        /// <summary>Shows the keyboard when hidden, hides it when shown (with ImplicitOnly, only a
        /// keyboard that was not forced open is hidden).</summary>
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
        {
            if (!IsSoftInputShown)
            {
                IsSoftInputShown = true;
                forced = (showFlags & ShowFlags.Forced) != 0;
            }
            else if ((hideFlags & HideSoftInputFlags.ImplicitOnly) == 0 || !forced)
            {
                IsSoftInputShown = false;
            }
        }

        bool forced;

        /// <summary>Hides the keyboard shown for the window with that token; true when it was hidden
        /// (with ImplicitOnly, a keyboard forced open stays).</summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null || !IsSoftInputShown)
                return false;
            if ((flags & HideSoftInputFlags.ImplicitOnly) != 0 && forced)
                return false;
            IsSoftInputShown = false;
            return true;
        }
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}
