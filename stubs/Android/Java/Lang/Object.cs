// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object. There is no Java
// VM here, so a peer's Handle stays zero unless the (stand-in) JNI bridge hands one in (an object
// of a hosted Java class, see Android.Runtime.JavaHost, which the peer is then bound to).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaHost.Bind(value, this);
        }

        /// <summary>The peer behind a handle: the object that was handed across the (stand-in) JNI
        /// bridge, if it is a T, or the peer of a hosted Java object (made now if it has none); zero gives null.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            object value = JNIEnv.TakeRef(handle, transfer);
            return value as T ?? JavaHost.PeerOf(value, typeof(T)) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            handle = IntPtr.Zero;
        }

        public virtual bool Equals(Object obj) => ReferenceEquals(this, obj);

        public override bool Equals(object obj) => obj is Object o ? Equals(o) : false;

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => GetType().FullName;

        /// <summary>A .NET string where a Java object is expected becomes a java.lang.String.</summary>
        public static implicit operator Object(string value) => value == null ? null : new String(value);

        /// <summary>A .NET bool where a Java object is expected becomes a java.lang.Boolean.</summary>
        public static implicit operator Object(bool value) => new Boolean(value);

        /// <summary>The value of a java.lang.Boolean; any other object is not a bool.</summary>
        public static explicit operator bool(Object value) => ((Boolean)value).BooleanValue();

        /// <summary>The value of a java.lang.Integer; any other object is not an int.</summary>
        public static explicit operator int(Object value) => ((Integer)value).IntValue();

    }
}
