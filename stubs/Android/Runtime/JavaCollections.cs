// Stand-in for Mono.Android's Android.Runtime collection bridges (JavaList, JavaDictionary,
// JavaSet, JavaArray and their generic forms): they turn a .NET collection into a Java handle and
// back. Without a Java VM the handle refers to the .NET collection itself (JNIEnv's reference
// table), so what goes across comes back as the same collection and a zero handle gives null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList : Java.Lang.Object
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.TakeRef(handle, transfer) as IList;

        public static IntPtr ToLocalJniHandle(IList items) => JNIEnv.NewRef(items);
    }

    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : JavaList
    {
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollections.As<IList<T>, T>(JNIEnv.TakeRef(handle, transfer), e => e.ToList());

        public static IntPtr ToLocalJniHandle(IList<T> items) => JNIEnv.NewRef(items);
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class JavaDictionary : Java.Lang.Object
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.TakeRef(handle, transfer) as IDictionary;

        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => JNIEnv.NewRef(dictionary);
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class JavaDictionary<K, V> : JavaDictionary
    {
        public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object value = JNIEnv.TakeRef(handle, transfer);
            IDictionary<K, V> typed = value as IDictionary<K, V>;
            if (typed != null || !(value is IDictionary))
                return typed;
            var copy = new Dictionary<K, V>();
            foreach (DictionaryEntry entry in (IDictionary)value)
                copy[(K)entry.Key] = (V)entry.Value;
            return copy;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => JNIEnv.NewRef(dictionary);
    }

    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public class JavaSet : Java.Lang.Object
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            object value = JNIEnv.TakeRef(handle, transfer);
            return value as ICollection ?? (value is IEnumerable e ? e.Cast<object>().ToList() : null);
        }

        public static IntPtr ToLocalJniHandle(ICollection items) => JNIEnv.NewRef(items);
    }

    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public class JavaSet<T> : JavaSet
    {
        public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollections.As<ICollection<T>, T>(JNIEnv.TakeRef(handle, transfer), e => new HashSet<T>(e));
    }

    public sealed class JavaArray<T> : Java.Lang.Object
    {
        /// <summary>The Java array as a list; the list is the array itself, so writes reach it.</summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollections.As<IList<T>, T>(JNIEnv.TakeRef(handle, transfer), e => e.ToArray());

        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewRef(value.ToArray());
    }

    static class JavaCollections
    {
        /// <summary>The value as the typed collection, or a typed copy of an untyped one.</summary>
        internal static TCollection As<TCollection, T>(object value, Func<IEnumerable<T>, TCollection> copy) where TCollection : class
        {
            if (value is TCollection typed)
                return typed;
            return value is IEnumerable items ? copy(items.Cast<T>()) : null;
        }
    }
}
