// Stand-in for Mono.Android's Java.Lang.Ref.Reference and SoftReference. A soft reference is cleared
// only under memory pressure, which this host never signals, so it keeps its referent until Clear().
using System;
using Android.Runtime;

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/Reference", DoNotGenerateAcw = true)]
    public abstract class Reference : Object
    {
        Object referent;

        protected Reference(Object referent)
        {
            this.referent = referent;
        }

        protected Reference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Object Get()
        {
            return referent;
        }

        public virtual void Clear()
        {
            referent = null;
        }
    }

    [Register("java/lang/ref/SoftReference", DoNotGenerateAcw = true)]
    public class SoftReference : Reference
    {
        public SoftReference(Object referent) : base(referent) { }

        protected SoftReference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
