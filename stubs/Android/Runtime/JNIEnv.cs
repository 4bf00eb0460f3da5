// Stand-in for Mono.Android's Android.Runtime.JNIEnv, the JNI bridge the binding folders call.
// There is no Java VM: the only Java classes are the hosted stand-ins of Java libraries (JavaHost,
// stubs/JavaLibraries), whose objects, methods and constructors the bridge finds and runs. Any other
// class is not found (FindClass answers zero), its method and field lookups answer zero, calls and
// field reads answer null/0/false, and creating an instance gives no handle, so bound code runs and
// every other JNI-based SDK answers "nothing there". Values that the callers hand across the
// bridge (strings, arrays, collections, streams, peers, hosted objects) are kept in a table of
// local/global references, so a handle made here converts back to the same value and a zero
// handle gives null.
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        static readonly ConcurrentDictionary<IntPtr, object> refs = new ConcurrentDictionary<IntPtr, object>();
        static long lastRef;

        // --- the reference table -----------------------------------------------------------

        internal static IntPtr NewRef(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            IntPtr handle = new IntPtr(Interlocked.Increment(ref lastRef) << 3);
            refs[handle] = value;
            return handle;
        }

        internal static object PeekRef(IntPtr handle)
        {
            object value;
            return handle != IntPtr.Zero && refs.TryGetValue(handle, out value) ? value : null;
        }

        /// <summary>The value behind a handle; a transferred reference is released after reading.</summary>
        internal static object TakeRef(IntPtr handle, JniHandleOwnership transfer)
        {
            object value = PeekRef(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteRef(handle);
            return value;
        }

        static void DeleteRef(IntPtr handle)
        {
            object value;
            if (handle != IntPtr.Zero)
                refs.TryRemove(handle, out value);
        }

        public static void DeleteLocalRef(IntPtr handle) => DeleteRef(handle);

        public static void DeleteGlobalRef(IntPtr handle) => DeleteRef(handle);

        public static IntPtr NewGlobalRef(IntPtr handle) => NewRef(PeekRef(handle));

        public static IntPtr ToLocalJniHandle(IJavaObject value) => NewRef(JavaHost.ToJava(value));

        static readonly ConditionalWeakTable<object, object> peerHandles = new ConditionalWeakTable<object, object>();

        /// <summary>The handle under which a managed object made in C# (it has no handle of its
        /// own) goes across the bridge: one for each object.</summary>
        internal static IntPtr PeerHandle(IJavaObject value) => (IntPtr)peerHandles.GetValue(value, v => NewRef(v));

        // --- classes, types and instances --------------------------------------------------

        /// <summary>The hosted stand-in of the Java class (JavaHost), or zero: no other Java class is here.</summary>
        public static IntPtr FindClass(string classname) => JavaHost.FindClass(classname);

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;

        /// <summary>As in JNI, a null reference can be cast to any class; no other object is an
        /// instance of a Java class here.</summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj == IntPtr.Zero;

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            object value = PeekRef(jobject);
            return value == null ? null : GetJniName(value.GetType()).Replace('/', '.');
        }

        /// <summary>The JNI name of a type: its [Register] name, else its lower-cased namespace
        /// and name, as Mono.Android names the Java peers of managed types.</summary>
        public static string GetJniName(Type type)
        {
            if (type == null)
                return null;
            var register = (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
            if (register != null)
                return register.Name;
            if (type.DeclaringType != null)
                return GetJniName(type.DeclaringType) + "_" + type.Name;
            return (string.IsNullOrEmpty(type.Namespace) ? "" : type.Namespace.ToLowerInvariant().Replace('.', '/') + "/") + type.Name;
        }

        /// <summary>A managed subclass's Java object: an object of the nearest hosted class among
        /// its bases (its overrides are reached through JavaHost.Invoke); zero if there is none.</summary>
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => JavaHost.Allocate(JavaHost.ClassOf(type));

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => JavaHost.Allocate(JavaHost.ClassOf(type));

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => JavaHost.Allocate(FindClass(jniClassName));

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaHost.Allocate(jclass);

        /// <summary>Allocates a Java object of the class (a hosted one); FinishCreateInstance runs its constructor.</summary>
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JavaHost.Allocate(jclass);

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            IntPtr constructorId = JavaHost.Constructor(instance, jniCtorSignature);
            JavaHost.Construct(instance, constructorId, JavaHost.Copy(constructorId, constructorParameters));
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) => JavaHost.Construct(instance, JavaHost.Constructor(instance, jniCtorSignature), constructorParameters);

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaHost.Construct(instance, constructorId, JavaHost.Copy(constructorId, constructorParameters));

        /// <summary>Runs the constructor on the Java object that StartCreateInstance allocated.</summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JavaHost.Construct(instance, constructorId, constructorParameters);

        // --- member lookups: the hosted classes' members, none of any other class ---------------

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaHost.GetMethodID(kls, name, signature, false);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaHost.GetMethodID(kls, name, signature, true);

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => IntPtr.Zero;

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => IntPtr.Zero;

        // --- calls: a hosted member runs (JavaHost.Call); nothing else answers ---------------

        static T As<T>(object value) => value is T result ? result : default(T);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), false);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaHost.Call(jobject, jmethod, parms, false);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => NewRef(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), false));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => NewRef(JavaHost.Call(jobject, jmethod, parms, false));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<bool>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), false));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => As<bool>(JavaHost.Call(jobject, jmethod, parms, false));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<int>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), false));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => As<int>(JavaHost.Call(jobject, jmethod, parms, false));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<long>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), false));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => As<long>(JavaHost.Call(jobject, jmethod, parms, false));
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => As<float>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), false));
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => As<float>(JavaHost.Call(jobject, jmethod, parms, false));

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), true);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaHost.Call(jobject, jmethod, parms, true);
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => NewRef(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => NewRef(JavaHost.Call(jobject, jmethod, parms, true));
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<bool>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<bool>(JavaHost.Call(jobject, jmethod, parms, true));
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<int>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<int>(JavaHost.Call(jobject, jmethod, parms, true));
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<long>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<long>(JavaHost.Call(jobject, jmethod, parms, true));
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<float>(JavaHost.Call(jobject, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<float>(JavaHost.Call(jobject, jmethod, parms, true));

        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaHost.Call(IntPtr.Zero, jmethod, JavaHost.Copy(jmethod, parms), true);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaHost.Call(IntPtr.Zero, jmethod, parms, true);
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => NewRef(JavaHost.Call(IntPtr.Zero, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => NewRef(JavaHost.Call(IntPtr.Zero, jmethod, parms, true));
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => As<bool>(JavaHost.Call(IntPtr.Zero, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<bool>(JavaHost.Call(IntPtr.Zero, jmethod, parms, true));
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => As<int>(JavaHost.Call(IntPtr.Zero, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<int>(JavaHost.Call(IntPtr.Zero, jmethod, parms, true));
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => As<long>(JavaHost.Call(IntPtr.Zero, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<long>(JavaHost.Call(IntPtr.Zero, jmethod, parms, true));
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => As<float>(JavaHost.Call(IntPtr.Zero, jmethod, JavaHost.Copy(jmethod, parms), true));
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => As<float>(JavaHost.Call(IntPtr.Zero, jmethod, parms, true));

        // --- fields: no object, so reads answer zero and writes reach nothing ---------------

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => false;
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) { }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => false;
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => 0;
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) { }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { }

        // --- strings and arrays -----------------------------------------------------------

        public static IntPtr NewString(string text) => NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => TakeRef(value, transfer) as string;

        /// <summary>A Java array holding a copy of the elements.</summary>
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : NewRef(array.Clone());

        /// <summary>A managed copy of a Java array, with elements of the given type.</summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            Array source = TakeRef(array_ptr, transfer) as Array;
            if (source == null)
                return null;
            Array copy = Array.CreateInstance(element_type, source.Length);
            Array.Copy(source, copy, source.Length);
            return copy;
        }

        /// <summary>Copies a Java array into the managed one.</summary>
        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            Array source = PeekRef(src) as Array;
            if (source != null && dest != null)
                Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
        }

        /// <summary>Copies the managed array into a Java array.</summary>
        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            Array target = PeekRef(dest) as Array;
            if (target != null && src != null)
                Array.Copy(src, target, Math.Min(src.Length, target.Length));
        }
    }
}
