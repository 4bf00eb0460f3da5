using System;
using Android.Runtime;

namespace Rrrrrr {
  /// <summary>
  /// Only the wrapping constructor exists; the class is passed to Ccrrrr's constructor.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("rrrrrr/cccrrr", DoNotGenerateAcw=true)]
  public class Cccrrr : global::Java.Lang.Object {
    protected Cccrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
  }
}
