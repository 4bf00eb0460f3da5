/*
 * Binds an existing Java Runnable class built from a HapticPlaybackThread, exposing two static int
 * methods, four static int fields, an instance field holding that thread object, and run(). Static
 * members go through class_ref and instance members through Handle, each caching its JNI ID on
 * first use. Run works in both directions: managed callers reach the Java run through Run, while
 * Java calls into a managed subclass's override arrive through GetRunHandler and n_Run.
 */
using System;
using Android.Runtime;

namespace Rrrrrr {
  /// <summary>
  /// Implementing IRunnable lets instances be passed where Java expects a Runnable; no callable
  /// wrapper is generated, so the Java class must already exist.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("rrrrrr/crcrrr", DoNotGenerateAcw=true)]
  public class Crcrrr : global::Java.Lang.Object, global::Java.Lang.IRunnable {

    /// <summary>
    /// Cached field IDs, zero until first use; b04440444ф0444фф_jfieldId is for an instance field
    /// and the rest are for static ones.
    /// </summary>
    static IntPtr b042704270427ЧЧЧ_jfieldId;
    static IntPtr b04270427ЧЧЧЧ_jfieldId;
    static IntPtr b04440444ф0444фф_jfieldId;
    static IntPtr bЧ0427ЧЧЧЧ_jfieldId;
    static IntPtr bЧЧ0427ЧЧЧ_jfieldId;

    internal static IntPtr java_class_handle;
    internal static new IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("rrrrrr/crcrrr", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (Crcrrr); }
    }

    /// <summary>
    /// Wraps a Java instance the runtime already holds; transfer sets whether the wrapper takes
    /// ownership of the reference.
    /// </summary>
    protected Crcrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static IntPtr id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/constructor[@name='crcrrr' and count(parameter)=1 and parameter[1][@type='com.cydarix.hapticmediasdk.controllers.HapticPlaybackThread']]"
    [Register (".ctor", "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V", "")]
    public unsafe Crcrrr (global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Creation is skipped when the runtime has already attached a Java peer, for example when
      // Java constructed the object first.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        // Subclasses create their own Java counterpart, found from GetType() by signature, so
        // their overrides are visible to Java.
        if (GetType () != typeof (Crcrrr)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V", __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V", __args);
          return;
        }

        // For the exact type, the constructor ID is cached once, and the local reference from
        // StartCreateInstance becomes the handle before FinishCreateInstance runs the Java
        // constructor with p0.
        if (id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_ == IntPtr.Zero)
          id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_, __args);
      } finally {
      }
    }

    static IntPtr id_b0427Ч0427ЧЧЧ;
    // Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/method[@name='b0427Ч0427ЧЧЧ' and count(parameter)=0]"
    [Register ("b0427Ч0427ЧЧЧ", "()I", "")]
    public static int B0427Ч0427ЧЧЧ ()
    {
      // Looks up a no-argument static method returning int once, then returns its result
      // unchanged.
      if (id_b0427Ч0427ЧЧЧ == IntPtr.Zero)
        id_b0427Ч0427ЧЧЧ = JNIEnv.GetStaticMethodID (class_ref, "b0427Ч0427ЧЧЧ", "()I");
      try {
        return JNIEnv.CallStaticIntMethod  (class_ref, id_b0427Ч0427ЧЧЧ);
      } finally {
      }
    }

    static IntPtr id_bЧ04270427ЧЧЧ;
    // Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/method[@name='bЧ04270427ЧЧЧ' and count(parameter)=0]"
    [Register ("bЧ04270427ЧЧЧ", "()I", "")]
    public static int BЧ04270427ЧЧЧ ()
    {
      if (id_bЧ04270427ЧЧЧ == IntPtr.Zero)
        id_bЧ04270427ЧЧЧ = JNIEnv.GetStaticMethodID (class_ref, "bЧ04270427ЧЧЧ", "()I");
      try {
        return JNIEnv.CallStaticIntMethod  (class_ref, id_bЧ04270427ЧЧЧ);
      } finally {
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/field[@name='b042704270427ЧЧЧ']"
    [Register ("b042704270427ЧЧЧ")]
    public static int B042704270427ЧЧЧ {
      get {
        // Getter and setter share this cached ID; the "I" signature must match a Java int field.
        if (b042704270427ЧЧЧ_jfieldId == IntPtr.Zero)
          b042704270427ЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b042704270427ЧЧЧ", "I");
        return JNIEnv.GetStaticIntField (class_ref, b042704270427ЧЧЧ_jfieldId);
      }
      set {
        if (b042704270427ЧЧЧ_jfieldId == IntPtr.Zero)
          b042704270427ЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b042704270427ЧЧЧ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, b042704270427ЧЧЧ_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/field[@name='b04270427ЧЧЧЧ']"
    [Register ("b04270427ЧЧЧЧ")]
    public static int B04270427ЧЧЧЧ {
      get {
        if (b04270427ЧЧЧЧ_jfieldId == IntPtr.Zero)
          b04270427ЧЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04270427ЧЧЧЧ", "I");
        return JNIEnv.GetStaticIntField (class_ref, b04270427ЧЧЧЧ_jfieldId);
      }
      set {
        if (b04270427ЧЧЧЧ_jfieldId == IntPtr.Zero)
          b04270427ЧЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04270427ЧЧЧЧ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, b04270427ЧЧЧЧ_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/field[@name='b04440444ф0444фф']"
    [Register ("b04440444ф0444фф")]
    public global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread B04440444ф0444фф {
      get {
        // Unlike the int fields, this field belongs to each instance and is read from the Java
        // object behind Handle.
        if (b04440444ф0444фф_jfieldId == IntPtr.Zero)
          b04440444ф0444фф_jfieldId = JNIEnv.GetFieldID (class_ref, "b04440444ф0444фф", "Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;");
        // TransferLocalRef hands the local reference from GetObjectField to the returned wrapper.
        IntPtr __ret = JNIEnv.GetObjectField (Handle, b04440444ф0444фф_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (b04440444ф0444фф_jfieldId == IntPtr.Zero)
          b04440444ф0444фф_jfieldId = JNIEnv.GetFieldID (class_ref, "b04440444ф0444фф", "Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;");
        // The temporary local reference to value is deleted in finally even if SetField throws, so
        // repeated sets leave none behind.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, b04440444ф0444фф_jfieldId, local_value);
        } finally {
          JNIEnv.DeleteLocalRef (local_value);
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/field[@name='bЧ0427ЧЧЧЧ']"
    [Register ("bЧ0427ЧЧЧЧ")]
    public static int BЧ0427ЧЧЧЧ {
      get {
        if (bЧ0427ЧЧЧЧ_jfieldId == IntPtr.Zero)
          bЧ0427ЧЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ0427ЧЧЧЧ", "I");
        return JNIEnv.GetStaticIntField (class_ref, bЧ0427ЧЧЧЧ_jfieldId);
      }
      set {
        if (bЧ0427ЧЧЧЧ_jfieldId == IntPtr.Zero)
          bЧ0427ЧЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ0427ЧЧЧЧ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, bЧ0427ЧЧЧЧ_jfieldId, value);
        } finally {
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/field[@name='bЧЧ0427ЧЧЧ']"
    [Register ("bЧЧ0427ЧЧЧ")]
    public static int BЧЧ0427ЧЧЧ {
      get {
        if (bЧЧ0427ЧЧЧ_jfieldId == IntPtr.Zero)
          bЧЧ0427ЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧ0427ЧЧЧ", "I");
        return JNIEnv.GetStaticIntField (class_ref, bЧЧ0427ЧЧЧ_jfieldId);
      }
      set {
        if (bЧЧ0427ЧЧЧ_jfieldId == IntPtr.Zero)
          bЧЧ0427ЧЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧ0427ЧЧЧ", "I");
        try {
          JNIEnv.SetStaticField (class_ref, bЧЧ0427ЧЧЧ_jfieldId, value);
        } finally {
        }
      }
    }

    /// <summary>
    /// Caches the delegate for Java-to-managed calls of run; GetRunHandler is named in the Register
    /// attribute on Run and is found by that name.
    /// </summary>
    static Delegate cb_run;
#pragma warning disable 0169
    /// <summary>
    /// GetRunHandler and n_Run are reached only through the "GetRunHandler" string, which is why
    /// the unused-member warning is turned off around them. The delegate is built once from n_Run
    /// via JNINativeWrapper.CreateDelegate and then reused.
    /// </summary>
    static Delegate GetRunHandler ()
    {
      if (cb_run == null)
        cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
      return cb_run;
    }

    static void n_Run (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer is used because the reference belongs to the Java caller for this call; the
      // virtual Run then dispatches to any managed override.
      global::Rrrrrr.Crcrrr __this = global::Java.Lang.Object.GetObject<global::Rrrrrr.Crcrrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Run ();
    }
#pragma warning restore 0169

    static IntPtr id_run;
    // Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='crcrrr']/method[@name='run' and count(parameter)=0]"
    [Register ("run", "()V", "GetRunHandler")]
    public virtual unsafe void Run ()
    {
      if (id_run == IntPtr.Zero)
        id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
      try {
        // The exact type makes a normal virtual call. For a subclass, a virtual call would
        // dispatch back into the managed override, so a base.Run() from it would loop; the
        // non-virtual call on ThresholdClass reaches this class's own Java run instead, looking up
        // its ID each time.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_run);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
      } finally {
      }
    }
  }
}
