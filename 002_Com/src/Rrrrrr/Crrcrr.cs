/*
 * Binds an existing Java class with no members; instances come only from the runtime wrapping Java
 * objects.
 */
using System;
using Android.Runtime;

namespace Rrrrrr {
  [global::Android.Runtime.RegisterAttribute ("rrrrrr/crrcrr", DoNotGenerateAcw=true)]
  public class Crrcrr : global::Java.Lang.Object {
    protected Crrcrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
  }
}
