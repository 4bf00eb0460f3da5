/*
 * Wraps an existing Java class so managed code can construct it from a Cccrrr argument, call two
 * of its static int methods, and read or write four static int fields and two instance fields
 * through JNI. Each member looks up its JNI method or field ID on first use, caches it in a static
 * field, and then calls against class_ref for static members or against Handle for instance
 * members. Instance members need an object whose Handle is set, either by the public constructor
 * or by the runtime wrapping an existing Java object.
 */
using System;
using Android.Runtime;

namespace Rrrrrr {
  /// <summary>
  /// DoNotGenerateAcw=true means no Java callable wrapper is generated, so "rrrrrr/ccrrrr" must
  /// name a class already present on the Java side or FindClass in class_ref fails.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("rrrrrr/ccrrrr", DoNotGenerateAcw=true)]
  public class Ccrrrr : global::Java.Lang.Object {
    /// <summary>
    /// Cached JNI field IDs stay zero until the matching property first runs, then are reused for
    /// every later get or set.
    /// </summary>
    static IntPtr b0415041504150415Е0415_jfieldId;
    static IntPtr b04150415ЕЕ04150415_jfieldId;
    static IntPtr bЕ041504150415Е0415_jfieldId;
    static IntPtr bЕЕЕЕ04150415_jfieldId;
    static IntPtr mHapticDataOffset_jfieldId;
    static IntPtr mMappedByteBuffer_jfieldId;

    /// <summary>
    /// JNIEnv.FindClass stores the class reference here on first lookup, so later class_ref reads
    /// skip the lookup by name.
    /// </summary>
    internal static IntPtr java_class_handle;
    internal static new IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("rrrrrr/ccrrrr", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and managed
    /// type this binding stands for, which it uses when a managed subclass is involved.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (Ccrrrr); }
    }

    /// <summary>
    /// The runtime uses this constructor to wrap a Java instance that already exists; transfer says
    /// whether the wrapper takes over the passed reference.
    /// </summary>
    protected Ccrrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static IntPtr id_ctor_Lrrrrrr_cccrrr_;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/constructor[@name='ccrrrr' and count(parameter)=1 and parameter[1][@type='rrrrrr.cccrrr']]"
    [Register (".ctor", "(Lrrrrrr/cccrrr;)V", "")]
    public unsafe Ccrrrr (global::Rrrrrr.Cccrrr p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Handle is already set when the runtime is activating this managed peer for a Java object
      // created first, so no second Java instance is made.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        // A managed subclass must create an instance of its own Java counterpart, so the
        // constructor is found from GetType() by signature instead of from this class's cached ID.
        if (GetType () != typeof (Ccrrrr)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "(Lrrrrrr/cccrrr;)V", __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Lrrrrrr/cccrrr;)V", __args);
          return;
        }

        // Only the exact type reaches here. StartCreateInstance returns a local reference that
        // SetHandle takes over with TransferLocalRef, and FinishCreateInstance then runs the Java
        // constructor with p0.
        if (id_ctor_Lrrrrrr_cccrrr_ == IntPtr.Zero)
          id_ctor_Lrrrrrr_cccrrr_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lrrrrrr/cccrrr;)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_Lrrrrrr_cccrrr_, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lrrrrrr_cccrrr_, __args);
      } finally {
      }
    }

    static IntPtr id_b0415ЕЕЕ04150415;
    // Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/method[@name='b0415ЕЕЕ04150415' and count(parameter)=0]"
    [Register ("b0415ЕЕЕ04150415", "()I", "")]
    public static int B0415ЕЕЕ04150415 ()
    {
      // The "()I" signature means the Java method takes no arguments and returns an int, which is
      // returned unchanged.
      if (id_b0415ЕЕЕ04150415 == IntPtr.Zero)
        id_b0415ЕЕЕ04150415 = JNIEnv.GetStaticMethodID (class_ref, "b0415ЕЕЕ04150415", "()I");
      try {
        return JNIEnv.CallStaticIntMethod  (class_ref, id_b0415ЕЕЕ04150415);
      } finally {
      }
    }

    static IntPtr id_bЕ0415ЕЕ04150415;
    // Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/method[@name='bЕ0415ЕЕ04150415' and count(parameter)=0]"
    [Register ("bЕ0415ЕЕ04150415", "()I", "")]
    public static int BЕ0415ЕЕ04150415 ()
    {
      if (id_bЕ0415ЕЕ04150415 == IntPtr.Zero)
        id_bЕ0415ЕЕ04150415 = JNIEnv.GetStaticMethodID (class_ref, "bЕ0415ЕЕ04150415", "()I");
      try {
        return JNIEnv.CallStaticIntMethod  (class_ref, id_bЕ0415ЕЕ04150415);
      } finally {
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/field[@name='b0415041504150415Е0415']"
    [Register ("b0415041504150415Е0415")]
    public static int B0415041504150415Е0415 {
      get {
        // Getter and setter share one cached ID, so whichever runs first does the lookup; the "I"
        // signature must match a Java int field.
        if (b0415041504150415Е0415_jfieldId == IntPtr.Zero)
          b0415041504150415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415041504150415Е0415", "I");
        return JNIEnv.GetStaticIntField (class_ref, b0415041504150415Е0415_jfieldId);
      }
      set {
        if (b0415041504150415Е0415_jfieldId == IntPtr.Zero)
          b0415041504150415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415041504150415Е0415", "I");
        try {
          JNIEnv.SetStaticField (class_ref, b0415041504150415Е0415_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/field[@name='b04150415ЕЕ04150415']"
    [Register ("b04150415ЕЕ04150415")]
    public static int B04150415ЕЕ04150415 {
      get {
        if (b04150415ЕЕ04150415_jfieldId == IntPtr.Zero)
          b04150415ЕЕ04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415ЕЕ04150415", "I");
        return JNIEnv.GetStaticIntField (class_ref, b04150415ЕЕ04150415_jfieldId);
      }
      set {
        if (b04150415ЕЕ04150415_jfieldId == IntPtr.Zero)
          b04150415ЕЕ04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415ЕЕ04150415", "I");
        try {
          JNIEnv.SetStaticField (class_ref, b04150415ЕЕ04150415_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/field[@name='bЕ041504150415Е0415']"
    [Register ("bЕ041504150415Е0415")]
    public static int BЕ041504150415Е0415 {
      get {
        if (bЕ041504150415Е0415_jfieldId == IntPtr.Zero)
          bЕ041504150415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ041504150415Е0415", "I");
        return JNIEnv.GetStaticIntField (class_ref, bЕ041504150415Е0415_jfieldId);
      }
      set {
        if (bЕ041504150415Е0415_jfieldId == IntPtr.Zero)
          bЕ041504150415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ041504150415Е0415", "I");
        try {
          JNIEnv.SetStaticField (class_ref, bЕ041504150415Е0415_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/field[@name='bЕЕЕЕ04150415']"
    [Register ("bЕЕЕЕ04150415")]
    public static int BЕЕЕЕ04150415 {
      get {
        if (bЕЕЕЕ04150415_jfieldId == IntPtr.Zero)
          bЕЕЕЕ04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕЕЕ04150415", "I");
        return JNIEnv.GetStaticIntField (class_ref, bЕЕЕЕ04150415_jfieldId);
      }
      set {
        if (bЕЕЕЕ04150415_jfieldId == IntPtr.Zero)
          bЕЕЕЕ04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕЕЕ04150415", "I");
        try {
          JNIEnv.SetStaticField (class_ref, bЕЕЕЕ04150415_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/field[@name='mHapticDataOffset']"
    [Register ("mHapticDataOffset")]
    public int MHapticDataOffset {
      get {
        if (mHapticDataOffset_jfieldId == IntPtr.Zero)
          mHapticDataOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mHapticDataOffset", "I");
        // This is an instance field, so it is read from the Java object behind Handle rather than
        // from class_ref.
        return JNIEnv.GetIntField (Handle, mHapticDataOffset_jfieldId);
      }
      set {
        if (mHapticDataOffset_jfieldId == IntPtr.Zero)
          mHapticDataOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mHapticDataOffset", "I");
        try {
          JNIEnv.SetField (Handle, mHapticDataOffset_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='ccrrrr']/field[@name='mMappedByteBuffer']"
    [Register ("mMappedByteBuffer")]
    public global::Java.Nio.MappedByteBuffer MMappedByteBuffer {
      get {
        if (mMappedByteBuffer_jfieldId == IntPtr.Zero)
          mMappedByteBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMappedByteBuffer", "Ljava/nio/MappedByteBuffer;");
        // GetObjectField returns a local reference; TransferLocalRef hands it to the returned
        // wrapper, which then owns and releases it.
        IntPtr __ret = JNIEnv.GetObjectField (Handle, mMappedByteBuffer_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Java.Nio.MappedByteBuffer> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (mMappedByteBuffer_jfieldId == IntPtr.Zero)
          mMappedByteBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMappedByteBuffer", "Ljava/nio/MappedByteBuffer;");
        // value becomes a temporary local reference for the JNI call; the finally block deletes it
        // even if SetField throws, so repeated assignments leave no local references behind.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, mMappedByteBuffer_jfieldId, local_value);
        } finally {
          JNIEnv.DeleteLocalRef (local_value);
        }
      }
    }
  }
}
