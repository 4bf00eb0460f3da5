// Stand-in for Mono.Android's Android.Runtime.InputStreamInvoker and InputStreamAdapter, which
// pass a .NET Stream across the JNI bridge as a java.io.InputStream. Without a Java VM the handle
// refers to the Stream itself (JNIEnv's reference table).
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.TakeRef(handle, transfer) as Stream;
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => JNIEnv.NewRef(stream);
    }
}
