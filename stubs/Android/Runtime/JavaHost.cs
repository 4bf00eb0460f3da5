// Part of the JNI stand-in (JNIEnv): it hosts small managed stand-ins of the Java libraries that
// the binding parts call (stubs/JavaLibraries). A hosted Java class is a class of this assembly
// marked [JavaClass("pkg/Name")], which FindClass finds under that JNI name; its methods and
// constructors ("<init>") are the members marked [JavaMethod(name, signature)], looked up by name
// and signature on the class and its bases. A hosted object derives from HostedJavaObject and knows
// the managed peer that the binding code made for it (Java.Lang.Object.SetHandle binds it), so it
// goes back to the binding code as that peer. A hosted method gets its arguments as Java sees
// them: primitives as themselves, references as the objects behind the handles (strings, hosted
// objects, managed objects such as views and listeners). Invoke is a virtual Java call: the managed
// peer's implementation of the [Register]ed method (a listener's, or a managed subclass's override)
// runs if there is one, else the hosted class's own.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
    /// <summary>Marks the hosted stand-in of a Java class, by the class's JNI name.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Marks a Java method or constructor ("&lt;init&gt;") of a hosted class, by its name and JNI signature.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, Inherited = false)]
    sealed class JavaMethodAttribute : Attribute
    {
        public JavaMethodAttribute(string name, string signature)
        {
            Name = name;
            Signature = signature;
        }

        public string Name { get; }
        public string Signature { get; }
    }

    /// <summary>An object of a hosted Java class.</summary>
    abstract class HostedJavaObject
    {
        /// <summary>The managed peer that the binding code made for this object, or null.</summary>
        internal IJavaObject Peer;
    }

    static class JavaHost
    {
        /// <summary>A hosted method or constructor, as GetMethodID hands it out.</summary>
        sealed class Member
        {
            public MethodBase Method;
            public string Name;
            public string Signature;
            public char[] Parameters;
        }

        const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly Lazy<Dictionary<string, Type>> classes = new Lazy<Dictionary<string, Type>>(() =>
            typeof(JavaHost).Assembly.GetTypes().Where(t => t.IsDefined(typeof(JavaClassAttribute), false))
                .ToDictionary(t => t.GetCustomAttribute<JavaClassAttribute>().Name));

        /// <summary>The handles of the classes and members looked up, one for each.</summary>
        static readonly ConcurrentDictionary<object, IntPtr> handles = new ConcurrentDictionary<object, IntPtr>();

        internal static IntPtr FindClass(string name)
        {
            Type type;
            return name != null && classes.Value.TryGetValue(name, out type) ? handles.GetOrAdd(type, JNIEnv.NewRef) : IntPtr.Zero;
        }

        /// <summary>The hosted class of a managed type: its own, or its nearest base's (the type is a
        /// managed subclass of a bound class).</summary>
        internal static IntPtr ClassOf(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                IntPtr jclass = FindClass(JNIEnv.GetJniName(type));
                if (jclass != IntPtr.Zero)
                    return jclass;
            }
            return IntPtr.Zero;
        }

        internal static IntPtr GetMethodID(IntPtr jclass, string name, string signature, bool isStatic)
        {
            var type = JNIEnv.PeekRef(jclass) as Type;
            if (type == null)
                return IntPtr.Zero;
            return handles.GetOrAdd(Tuple.Create(type, name, signature, isStatic), key =>
            {
                var method = Find(type, name, signature, isStatic);
                return method == null ? IntPtr.Zero : JNIEnv.NewRef(new Member { Method = method, Name = name, Signature = signature, Parameters = ParameterTypes(signature) });
            });
        }

        static MethodBase Find(Type type, string name, string signature, bool isStatic)
        {
            var flags = Declared | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            for (; type != null; type = type.BaseType)
                foreach (var method in type.GetMethods(flags).Concat<MethodBase>(type.GetConstructors(flags)))
                {
                    var java = method.GetCustomAttribute<JavaMethodAttribute>();
                    if (java != null && java.Name == name && java.Signature == signature)
                        return method;
                }
            return null;
        }

        /// <summary>The type codes of a signature's parameters: 'Z', 'I', 'J'..., 'L' for a reference or an array.</summary>
        static char[] ParameterTypes(string signature)
        {
            var types = new List<char>();
            for (int i = 1; i < signature.Length && signature[i] != ')'; i++)
            {
                bool array = false;
                while (signature[i] == '[')
                {
                    array = true;
                    i++;
                }
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                types.Add(array ? 'L' : signature[i]);
            }
            return types.ToArray();
        }

        internal static unsafe JValue[] Copy(IntPtr jmethod, JValue* args)
        {
            var member = JNIEnv.PeekRef(jmethod) as Member;
            if (member == null || args == null)
                return null;
            var copy = new JValue[member.Parameters.Length];
            for (int i = 0; i < copy.Length; i++)
                copy[i] = args[i];
            return copy;
        }

        static object[] Arguments(Member member, JValue[] args) => member.Parameters.Select((type, i) => args[i].As(type)).ToArray();

        /// <summary>Allocates an object of the hosted class; its constructor runs in Construct.</summary>
        internal static IntPtr Allocate(IntPtr jclass)
        {
            var type = JNIEnv.PeekRef(jclass) as Type;
            return type == null ? IntPtr.Zero : JNIEnv.NewRef(RuntimeHelpers.GetUninitializedObject(type));
        }

        /// <summary>The constructor of that signature of the allocated object's class.</summary>
        internal static IntPtr Constructor(IntPtr instance, string signature)
        {
            var target = JNIEnv.PeekRef(instance) as HostedJavaObject;
            return target == null ? IntPtr.Zero : GetMethodID(handles.GetOrAdd(target.GetType(), JNIEnv.NewRef), "<init>", signature, false);
        }

        /// <summary>Runs the constructor on the allocated object.</summary>
        internal static void Construct(IntPtr instance, IntPtr jmethod, JValue[] args)
        {
            var target = JNIEnv.PeekRef(instance) as HostedJavaObject;
            var member = JNIEnv.PeekRef(jmethod) as Member;
            if (target != null && member != null)
                Run(member.Method, target, Arguments(member, args));
        }

        /// <summary>A call through the bridge (virtual, nonvirtual: the hosted class's own method, or
        /// static); null when the member is not hosted.</summary>
        internal static object Call(IntPtr jobject, IntPtr jmethod, JValue[] args, bool nonvirtual)
        {
            var member = JNIEnv.PeekRef(jmethod) as Member;
            if (member == null)
                return null;
            var target = member.Method.IsStatic ? null : JNIEnv.PeekRef(jobject);
            var values = Arguments(member, args);
            if (target != null && !nonvirtual)
                return Invoke(target, member.Name, member.Signature, values);
            return Run(member.Method, target, values);
        }

        /// <summary>Calls a Java method of an object as Java does: the managed implementation (a
        /// listener's, a managed subclass's override) if there is one, else the hosted class's own.</summary>
        internal static object Invoke(object target, string name, string signature, params object[] args)
        {
            var hosted = target as HostedJavaObject;
            object peer = hosted == null ? target : hosted.Peer;
            var managed = peer == null ? null : Registered(peer.GetType(), name, signature, hosted != null);
            if (managed != null)
                return ToJava(Run(managed, peer, managed.GetParameters().Select((p, i) => PeerOf(args[i], p.ParameterType)).ToArray()));
            var own = hosted == null ? null : Find(hosted.GetType(), name, signature, false);
            if (own == null)
                throw new MissingMethodException((target?.GetType().FullName ?? "null") + " has no Java method " + name + signature);
            return Run(own, hosted, args);
        }

        static object Run(MethodBase method, object target, object[] args) => method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);

        /// <summary>The managed method bound to that Java method ([Register] on the type, its bases or
        /// interfaces); with overriddenOnly, only if a managed subclass overrides it.</summary>
        static MethodInfo Registered(Type type, string name, string signature, bool overriddenOnly)
        {
            var bases = new List<Type>();
            for (var t = type; t != null; t = t.BaseType)
                bases.Add(t);
            foreach (var t in bases.Concat(type.GetInterfaces()))
                foreach (var method in t.GetMethods(Declared | BindingFlags.Instance))
                {
                    var register = (RegisterAttribute)Attribute.GetCustomAttribute(method, typeof(RegisterAttribute), false);
                    if (register == null || register.Name != name || register.Signature != signature)
                        continue;
                    if (!overriddenOnly)
                        return method;
                    var root = method.GetBaseDefinition();
                    bool overridden = method.IsVirtual && type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Any(m =>
                        m.DeclaringType != method.DeclaringType && m.GetBaseDefinition() is MethodInfo b && b.MetadataToken == root.MetadataToken && b.Module == root.Module);
                    return overridden ? method : null;
                }
            return null;
        }

        /// <summary>A hosted object as the managed type wants it: its peer (one is made, through the
        /// binding's (handle, ownership) constructor, if there is none yet); any other value as it is.</summary>
        internal static object PeerOf(object value, Type type)
        {
            var hosted = value as HostedJavaObject;
            if (hosted == null || type.IsInstanceOfType(hosted))
                return value;
            if (hosted.Peer == null && typeof(IJavaObject).IsAssignableFrom(type))
                type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                    ?.Invoke(new object[] { JNIEnv.NewRef(hosted), JniHandleOwnership.TransferLocalRef });
            return hosted.Peer;
        }

        /// <summary>A managed peer of a hosted object as Java sees it (the hosted object); any other value as it is.</summary>
        internal static object ToJava(object value) => value is IJavaObject peer && JNIEnv.PeekRef(peer.Handle) is HostedJavaObject hosted ? hosted : value;

        /// <summary>Binds a hosted object to the managed peer that takes its handle first.</summary>
        internal static void Bind(IntPtr handle, IJavaObject peer)
        {
            if (JNIEnv.PeekRef(handle) is HostedJavaObject hosted && hosted.Peer == null)
                hosted.Peer = peer;
        }
    }
}
