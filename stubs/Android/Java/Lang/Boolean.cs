// Stand-in for Mono.Android's Java.Lang.Boolean: a Java boolean box holding a .NET bool.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object, Java.IO.ISerializable
    {
        readonly bool value;

        public Boolean(bool value)
        {
            this.value = value;
        }

        /// <summary>
        /// Made from a Java reference, it holds false and reads nothing, unlike Mono.Android's
        /// Boolean.
        /// </summary>
        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool BooleanValue() => value;

        public override bool Equals(Object obj) => obj is Boolean b && b.value == value;

        public override bool Equals(object obj) => obj is Boolean b && b.value == value;

        public override int GetHashCode() => value ? 1231 : 1237;

        public override string ToString() => value ? "true" : "false";
    }
}
