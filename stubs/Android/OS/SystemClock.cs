// Stand-in for Mono.Android's Android.OS.SystemClock: the monotonic uptime clock.
using System.Diagnostics;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/SystemClock", DoNotGenerateAcw = true)]
    public sealed class SystemClock : Java.Lang.Object
    {
        static readonly Stopwatch uptime = Stopwatch.StartNew();

        /// <summary>Milliseconds since this process started.</summary>
        public static long UptimeMillis() => uptime.ElapsedMilliseconds;

        public static long ElapsedRealtime() => uptime.ElapsedMilliseconds;
    }
}
