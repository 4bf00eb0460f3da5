// Helper for the SDK stand-ins: SDKs report loads, sign-ins and shares later, on the main thread,
// never inside the call that started them; these stand-ins post their reports to the main looper.
using System;
using Android.OS;

namespace Vendors
{
    internal static class MainThread
    {
        public static void Post(Action action) => new Handler(Looper.MainLooper).Post(action);
    }
}
