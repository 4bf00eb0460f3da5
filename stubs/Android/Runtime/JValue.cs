// Stand-in for Mono.Android's Android.Runtime.JValue (one JNI call argument, the C jvalue union;
// callers fill `stackalloc JValue[n]`, so it stays an unmanaged struct) and JNINativeWrapper
// (wraps the static n_* callbacks that Java would call; the hosted Java stand-ins call the managed
// peers' [Register] methods instead, see JavaHost).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(sbyte value) : this() { b = value; }
        public JValue(char value) : this() { c = value; }
        public JValue(short value) : this() { s = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { f = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        /// <summary>A peer's handle; a managed object with none (made in C#, not through the bridge)
        /// goes across under a handle of its own.</summary>
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle != IntPtr.Zero ? value.Handle : JNIEnv.PeerHandle(value); }

        /// <summary>The value as the JNI type code of a signature gives it ('Z', 'I', 'J'...; 'L' or
        /// '[': the value behind the reference).</summary>
        internal object As(char type)
        {
            switch (type)
            {
                case 'Z': return z;
                case 'B': return b;
                case 'C': return c;
                case 'S': return s;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return JNIEnv.PeekRef(l);
            }
        }

        public override string ToString() => "JValue(0x" + j.ToString("x") + ")";
    }

    public static class JNINativeWrapper
    {
        /// <summary>The delegate Java would call. Without a Java VM nothing calls it, so it is
        /// handed back unchanged (Mono.Android adds exception marshalling around it).</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
