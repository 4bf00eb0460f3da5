// Stand-in for Mono.Android's Java.Lang.Class and ClassLoader. Without a Java VM a Class
// is made from a managed type (Class.FromType), one per type, named by the type's JNI name.
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object, Java.IO.ISerializable
    {
        static readonly ConcurrentDictionary<Type, Class> classes = new ConcurrentDictionary<Type, Class>();

        Class(Type type)
        {
            ManagedType = type;
        }

        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The managed type this class was made from (null for a class from Java).</summary>
        internal Type ManagedType { get; }

        /// <summary>The Java name, e.g. "com.facebook.share.model.ShareLinkContent".</summary>
        public string Name => ManagedType == null ? null : JNIEnv.GetJniName(ManagedType).Replace('/', '.');

        public static Class FromType(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            return classes.GetOrAdd(type, t => new Class(t));
        }

        public override string ToString() => (ManagedType != null && ManagedType.IsInterface ? "interface " : "class ") + Name;
    }

    [Register("java/lang/ClassLoader", DoNotGenerateAcw = true)]
    public abstract class ClassLoader : Object
    {
        protected ClassLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
