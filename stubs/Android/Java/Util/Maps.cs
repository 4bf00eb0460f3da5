// Stand-in for Mono.Android's Java.Util.EnumMap, Hashtable and IMapEntry, only named by the bindings.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/EnumMap", DoNotGenerateAcw = true)]
    public class EnumMap : Java.Lang.Object, Java.IO.ISerializable
    {
        protected EnumMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// Only the handle constructor exists, so nothing can be stored, unlike Java's.
    /// </summary>
    [Register("java/util/Hashtable", DoNotGenerateAcw = true)]
    public class Hashtable : Java.Lang.Object, Java.IO.ISerializable
    {
        protected Hashtable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/util/Map$Entry", "", "Java.Util.IMapEntryInvoker")]
    public interface IMapEntry : IJavaObject
    {
    }
}
