using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex {
    /// <summary>
    /// Carries the availability flag and the string argument of an availability-change callback,
    /// in the callback's parameter order. It is read-only after construction.
    /// </summary>
    public class DalmeNexAdAvailabilityEventArgs : global::System.EventArgs {

        public DalmeNexAdAvailabilityEventArgs (bool p0, string p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        bool p0;
        public bool P0 {
            get { return p0; }
        }
        string p1;
        public string P1 {
            get { return p1; }
        }
    }
}
