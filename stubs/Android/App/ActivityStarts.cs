// Part of the Android.App stand-in (no Android counterpart): requests to start activities. The
// runtime that runs activities takes them through Handler; until it is set they wait in order.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    static class ActivityStarts
    {
        static readonly List<StartRequest> pending = new List<StartRequest>();
        static Action<StartRequest> handler;

        internal sealed class StartRequest
        {
            public StartRequest(Context from, Intent intent, int requestCode)
            {
                From = from;
                Intent = intent;
                RequestCode = requestCode;
            }

            public Context From { get; }

            /// <summary>A copy of the intent as it was when the start was asked for.</summary>
            public Intent Intent { get; }

            /// <summary>The request code of StartActivityForResult, or -1.</summary>
            public int RequestCode { get; }
        }

        /// <summary>The runtime's handler; setting it hands it the requests made so far.</summary>
        internal static Action<StartRequest> Handler
        {
            get => handler;
            set
            {
                StartRequest[] waiting;
                lock (pending)
                {
                    handler = value;
                    waiting = value == null ? new StartRequest[0] : pending.ToArray();
                    if (value != null)
                        pending.Clear();
                }
                foreach (var request in waiting)
                    value(request);
            }
        }

        internal static void Request(Context from, Intent intent, int requestCode)
        {
            var request = new StartRequest(from, new Intent(intent), requestCode);
            Action<StartRequest> current;
            lock (pending)
            {
                current = handler;
                if (current == null)
                    pending.Add(request);
            }
            current?.Invoke(request);
        }
    }
}
