// Stand-in for Mono.Android's Java.Lang.String: a Java string peer holding a managed string.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value)
        {
            this.value = value ?? string.Empty;
        }

        public char CharAt(int index) => value[index];

        public int Length() => value.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));

        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override bool Equals(object obj) => obj is String s ? s.value == value : obj is string t && t == value;

        /// <summary>
        /// This uses .NET's per-process string hash, not Java's fixed hashCode formula.
        /// </summary>
        public override int GetHashCode() => value.GetHashCode();

        public override string ToString() => value;
    }
}
