// Stand-in for Mono.Android's Java.Lang.Character: the static character tests.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Character", DoNotGenerateAcw = true)]
    public sealed class Character : Object
    {
        public static bool IsLetter(char ch) => char.IsLetter(ch);

        /// <summary>
        /// Unlike Java, U+00A0 counts as whitespace.
        /// </summary>
        public static bool IsWhitespace(char ch) => char.IsWhiteSpace(ch);

        public static char ToUpperCase(char ch) => char.ToUpperInvariant(ch);
    }
}
