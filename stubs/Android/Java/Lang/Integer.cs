// Stand-in for Mono.Android's Java.Lang.Integer: a boxed Java int.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public int IntValue() => value;

        public long LongValue() => value;

        public override bool Equals(object obj) => obj is Integer i && i.value == value;

        public override int GetHashCode() => value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }
}
