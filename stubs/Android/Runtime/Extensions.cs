// Stand-in for Mono.Android's Android.Runtime.Extensions.JavaCast<T>(): views a Java object as
// another of its Java types. Here every peer is a managed object, so the cast is a type check.
using System;

namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null)
                return null;
            TResult result = instance as TResult ?? Java.Lang.Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer);
            if (result == null)
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", instance.GetType().FullName, typeof(TResult).FullName));
            return result;
        }
    }
}
