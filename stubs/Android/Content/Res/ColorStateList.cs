// Stand-in for Mono.Android's Android.Content.Res.ColorStateList: colors chosen by view state.
// A spec matches when every positive state id in it is in the state set and no negated one is.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object
    {
        readonly int[][] states;
        readonly int[] colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            this.states = states ?? throw new ArgumentNullException(nameof(states));
            this.colors = colors ?? throw new ArgumentNullException(nameof(colors));
            if (states.Length != colors.Length)
                throw new ArgumentException("states and colors must have the same length");
            DefaultColor = colors.Length > 0 ? colors[0] : unchecked((int)0xFFFF0000);
            for (int i = 0; i < states.Length; i++)
            {
                if (states[i] == null || states[i].Length == 0)
                {
                    DefaultColor = colors[i];
                    break;
                }
            }
        }

        /// <summary>
        /// In Mono.Android this wraps an existing Java object, but here states and colors stay
        /// null, so DefaultColor is 0 and IsStateful and GetColorForState throw
        /// NullReferenceException.
        /// </summary>
        protected ColorStateList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static ColorStateList ValueOf(int color) => new ColorStateList(new[] { new int[0] }, new[] { color });

        public int DefaultColor { get; }

        public bool IsStateful => states.Length > 1 || (states.Length == 1 && states[0].Length > 0);

        public int GetColorForState(int[] stateSet, int defaultColor)
        {
            for (int i = 0; i < states.Length; i++)
            {
                if (Matches(states[i], stateSet ?? new int[0]))
                    return colors[i];
            }
            return defaultColor;
        }

        static bool Matches(int[] spec, int[] stateSet)
        {
            if (spec == null)
                return true;
            foreach (var state in spec)
            {
                if (state == 0)
                    break;
                bool present = Array.IndexOf(stateSet, state > 0 ? state : -state) >= 0;
                if (state > 0 ? !present : present)
                    return false;
            }
            return true;
        }
    }
}
