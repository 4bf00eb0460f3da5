// Stand-in for Mono.Android's Java.Lang.Runnable: a Java Runnable that runs a managed delegate.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("mono/java/lang/Runnable", DoNotGenerateAcw = true)]
    public sealed class Runnable : Object, IRunnable
    {
        readonly Action handler;

        public Runnable(Action handler)
        {
            if (handler == null)
                throw new ArgumentNullException(nameof(handler));
            this.handler = handler;
        }

        public void Run()
        {
            handler();
        }
    }
}
