// Stand-in for Mono.Android's Android.Text spannable text: SpannableString, SpannableStringBuilder,
// ISpanned, SpanTypes and Layout.Alignment. The text keeps its spans (markup objects over ranges).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
    public interface ISpanned : ICharSequence
    {
        int GetSpanStart(Java.Lang.Object tag);

        int GetSpanEnd(Java.Lang.Object tag);
    }

    [Register("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);

        void RemoveSpan(Java.Lang.Object what);
    }

    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }

    /// <summary>The text and spans shared by SpannableString and SpannableStringBuilder.</summary>
    public abstract class SpannableStringInternal : Java.Lang.Object, ISpannable
    {
        internal sealed class Span
        {
            public Java.Lang.Object What;
            public int Start;
            public int End;
            public SpanTypes Flags;
        }

        internal readonly StringBuilder Text;
        internal readonly List<Span> Spans = new List<Span>();

        internal SpannableStringInternal(string text)
        {
            Text = new StringBuilder(text ?? string.Empty);
        }

        /// <summary>
        /// An index outside the text throws .NET's IndexOutOfRangeException here, where Android
        /// throws a Java IndexOutOfBoundsException.
        /// </summary>
        public char CharAt(int index) => Text[index];

        public int Length() => Text.Length;

        public abstract ICharSequence SubSequenceFormatted(int start, int end);

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > Text.Length || start > end)
                throw new IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") ends beyond length " + Text.Length);
            RemoveSpan(what);
            Spans.Add(new Span { What = what, Start = start, End = end, Flags = flags });
        }

        public void RemoveSpan(Java.Lang.Object what) => Spans.RemoveAll(s => ReferenceEquals(s.What, what));

        public int GetSpanStart(Java.Lang.Object tag) => Spans.Find(s => ReferenceEquals(s.What, tag))?.Start ?? -1;

        public int GetSpanEnd(Java.Lang.Object tag) => Spans.Find(s => ReferenceEquals(s.What, tag))?.End ?? -1;

        internal void CopySpans(SpannableStringInternal target, int start, int end)
        {
            foreach (var span in Spans)
            {
                var spanStart = System.Math.Max(span.Start, start);
                var spanEnd = System.Math.Min(span.End, end);
                if (spanStart <= spanEnd && (spanStart < spanEnd || span.Start == span.End))
                    target.Spans.Add(new Span { What = span.What, Start = spanStart - start, End = spanEnd - start, Flags = span.Flags });
            }
        }

        public IEnumerator<char> GetEnumerator() => Text.ToString().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => Text.ToString();
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : SpannableStringInternal
    {
        public SpannableString(string source) : base(source) { }

        public override ICharSequence SubSequenceFormatted(int start, int end)
        {
            // A bad range throws .NET's ArgumentOutOfRangeException from StringBuilder.ToString,
            // here and in the builder's override, not Android's IndexOutOfBoundsException.
            var sub = new SpannableString(Text.ToString(start, end - start));
            CopySpans(sub, start, end);
            return sub;
        }
    }

    [Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
    public class SpannableStringBuilder : SpannableStringInternal
    {
        public SpannableStringBuilder() : base(string.Empty) { }

        public SpannableStringBuilder(string text) : base(text) { }

        /// <summary>Appends text; spans that end at the end and are inclusive there grow with it.</summary>
        public SpannableStringBuilder Append(string text)
        {
            var at = Text.Length;
            Text.Append(text ?? "null");
            foreach (var span in Spans)
            {
                // Flags are compared whole, so a span whose flags carry bits beyond these four
                // values never grows, whereas Android reads only the point and mark bits.
                bool inclusiveEnd = span.Flags == SpanTypes.InclusiveInclusive || span.Flags == SpanTypes.ExclusiveInclusive;
                if (span.End == at && inclusiveEnd)
                    span.End = Text.Length;
            }
            return this;
        }

        public SpannableStringBuilder Append(char text) => Append(text.ToString());

        public override ICharSequence SubSequenceFormatted(int start, int end)
        {
            var sub = new SpannableStringBuilder(Text.ToString(start, end - start));
            CopySpans(sub, start, end);
            return sub;
        }
    }

    [Register("android/text/Layout", DoNotGenerateAcw = true)]
    public abstract class Layout : Java.Lang.Object
    {
        protected Layout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/text/Layout$Alignment", DoNotGenerateAcw = true)]
        public sealed class Alignment : Java.Lang.Enum
        {
            readonly string name;

            Alignment(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                this.name = name;
            }

            public static Alignment AlignNormal { get; } = new Alignment("ALIGN_NORMAL");

            public static Alignment AlignOpposite { get; } = new Alignment("ALIGN_OPPOSITE");

            public static Alignment AlignCenter { get; } = new Alignment("ALIGN_CENTER");

            public override string ToString() => name;
        }
    }
}
