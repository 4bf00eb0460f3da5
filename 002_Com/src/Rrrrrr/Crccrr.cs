/*
 * Exposes four static int fields and one static int array field of an existing Java class through
 * JNI. Each property looks up its field ID on first use, caches it in a static field, and then
 * reads or writes through class_ref, so none of them needs an object instance. Managed code has no
 * public constructor here and gets instances only from the runtime wrapping existing Java objects.
 */
using System;
using Android.Runtime;

namespace Rrrrrr {
  /// <summary>
  /// No callable wrapper is generated, so the JNI name must match a class that already exists on
  /// the Java side.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("rrrrrr/crccrr", DoNotGenerateAcw=true)]
  public class Crccrr : global::Java.Lang.Object {
    /// <summary>
    /// Each ID is zero until its property first runs; the array field's ID is filled only by its
    /// getter.
    /// </summary>
    static IntPtr b041704170417ЗЗЗ_jfieldId;
    static IntPtr b042504250425ХХ0425_jfieldId;
    static IntPtr bЗ04170417ЗЗЗ_jfieldId;
    static IntPtr bЗЗЗ0417ЗЗ_jfieldId;

    internal static IntPtr java_class_handle;
    internal static new IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("rrrrrr/crccrr", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (Crccrr); }
    }

    protected Crccrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crccrr']/field[@name='b041704170417ЗЗЗ']"
    [Register ("b041704170417ЗЗЗ")]
    public static int B041704170417ЗЗЗ {
      get {
        // Getter and setter share this cached ID, so whichever runs first does the lookup.
        if (b041704170417ЗЗЗ_jfieldId == IntPtr.Zero)
          b041704170417ЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b041704170417ЗЗЗ", "I");
        return JNIEnv.GetStaticIntField (class_ref, b041704170417ЗЗЗ_jfieldId);
      }
      set {
        if (b041704170417ЗЗЗ_jfieldId == IntPtr.Zero)
          b041704170417ЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b041704170417ЗЗЗ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, b041704170417ЗЗЗ_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crccrr']/field[@name='b042504250425ХХ0425']"
    [Register ("b042504250425ХХ0425")]
    public static global::System.Collections.Generic.IList<int> B042504250425ХХ0425 {
      get {
        // "[I" is the JNI signature for a Java int array. The returned reference goes to
        // JavaArray<int> with TransferLocalRef, so the wrapper owns it. With no setter, the field
        // itself cannot be replaced from managed code.
        if (b042504250425ХХ0425_jfieldId == IntPtr.Zero)
          b042504250425ХХ0425_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b042504250425ХХ0425", "[I");
        return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, b042504250425ХХ0425_jfieldId), JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crccrr']/field[@name='bЗ04170417ЗЗЗ']"
    [Register ("bЗ04170417ЗЗЗ")]
    public static int BЗ04170417ЗЗЗ {
      get {
        if (bЗ04170417ЗЗЗ_jfieldId == IntPtr.Zero)
          bЗ04170417ЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЗ04170417ЗЗЗ", "I");
        return JNIEnv.GetStaticIntField (class_ref, bЗ04170417ЗЗЗ_jfieldId);
      }
      set {
        if (bЗ04170417ЗЗЗ_jfieldId == IntPtr.Zero)
          bЗ04170417ЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЗ04170417ЗЗЗ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, bЗ04170417ЗЗЗ_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crccrr']/field[@name='bЗЗЗ0417ЗЗ']"
    [Register ("bЗЗЗ0417ЗЗ")]
    public static int BЗЗЗ0417ЗЗ {
      get {
        if (bЗЗЗ0417ЗЗ_jfieldId == IntPtr.Zero)
          bЗЗЗ0417ЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЗЗЗ0417ЗЗ", "I");
        return JNIEnv.GetStaticIntField (class_ref, bЗЗЗ0417ЗЗ_jfieldId);
      }
      set {
        if (bЗЗЗ0417ЗЗ_jfieldId == IntPtr.Zero)
          bЗЗЗ0417ЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЗЗЗ0417ЗЗ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, bЗЗЗ0417ЗЗ_jfieldId, value);
        } finally {
        }
      }
    }
  }
}
