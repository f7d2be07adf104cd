// Stand-in for Android's Java VM, played in managed code. A Java object is a JavaObject in a
// handle table; class refs and method ids are keys into tables too. The Java classes (Android's
// and the two libraries') are the [JavaClass] types of this assembly, their methods the
// [JavaMethod] members. When Java calls a method that a managed peer implements or overrides, the
// call goes through the method's [Register] connector, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    internal sealed class JavaClassAttribute(string name, string super = "java/lang/Object", params string[] interfaces) : Attribute
    {
        public string Name { get; } = name;
        public string Super { get; } = super;
        public string[] Interfaces { get; } = interfaces;
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    internal sealed class JavaMethodAttribute(string name, string signature) : Attribute
    {
        public string Name { get; } = name;
        public string Signature { get; } = signature;
    }

    /// <summary>The Java side of an object: its class, handle and managed peer.</summary>
    internal class JavaObject
    {
        public JavaClass Class;
        public IntPtr Handle;
        public Java.Lang.Object Peer;

        /// <summary>A virtual Java call on this object.</summary>
        public object Call(string name, string signature, params object[] args) => JavaVM.Invoke(this, Class.Find(name, signature), args);
    }

    internal class JavaMethod
    {
        public JavaClass Class;
        public string Name, Signature;
        public bool Static;
        public Func<JavaObject, object[], object> Body;
        public IntPtr Id;
    }

    internal class JavaClass
    {
        public string Name;
        public JavaClass Super;
        public List<JavaClass> Interfaces = new();
        public Type Implementation;
        public Type ManagedType;
        public IntPtr Ref;
        public readonly Dictionary<string, JavaMethod> Methods = new();

        public bool IsA(JavaClass other) => this == other || (Super?.IsA(other) ?? false) || Interfaces.Any(i => i.IsA(other));

        public JavaMethod Find(string name, string signature) =>
            Methods.GetValueOrDefault(name + signature) ?? Super?.Find(name, signature)
            ?? Interfaces.Select(i => i.Find(name, signature)).FirstOrDefault(m => m != null);

        /// <summary>The implementation that this class runs: its own or its nearest superclass's.</summary>
        public JavaMethod Body(string name, string signature) =>
            Methods.TryGetValue(name + signature, out var m) && m.Body != null ? m : Super?.Body(name, signature);
    }

    internal static unsafe class JavaVM
    {
        static readonly object sync = new();
        /// <summary>
        /// Objects are added to this table and never removed. No handle here is ever deleted or
        /// collected, unlike JNI's local and global references.
        /// </summary>
        static readonly Dictionary<IntPtr, JavaObject> objects = new();
        static readonly Dictionary<IntPtr, JavaClass> classRefs = new();
        static readonly Dictionary<string, JavaClass> classes = new();
        static readonly Dictionary<IntPtr, JavaMethod> methods = new();
        static readonly Dictionary<Type, JavaClass> managedClasses = new();
        static readonly Dictionary<(Type, string), Delegate> handlers = new();
        static long next = 0x1000;

        /// <summary>
        /// Every Java class is defined up front from this assembly's attributes, while a Java VM
        /// loads a class when it is first used. Only the classes declared here exist, so a lookup
        /// of any other name fails.
        /// </summary>
        static JavaVM()
        {
            foreach (var type in typeof(JavaVM).Assembly.GetTypes().Where(t => t.GetCustomAttribute<JavaClassAttribute>() != null))
                Define(type);
            // As Android does at start, each assembly's type registrations are called.
            AppDomain.CurrentDomain.AssemblyLoad += (_, e) => RegisterPackages(e.LoadedAssembly);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                RegisterPackages(assembly);
        }

        static void RegisterPackages(Assembly assembly) =>
            assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);

        static IntPtr NextId() => (IntPtr)(next += 8);

        static JavaClass Define(Type type)
        {
            var attribute = type.GetCustomAttribute<JavaClassAttribute>();
            if (classes.TryGetValue(attribute.Name, out var known))
                return known;
            var superType = attribute.Name == "java/lang/Object" || type.IsInterface ? null : typeof(JavaVM).Assembly.GetTypes().First(t => t.GetCustomAttribute<JavaClassAttribute>()?.Name == attribute.Super);
            var cls = new JavaClass { Name = attribute.Name, Implementation = type.IsInterface ? null : type, Ref = NextId(), Super = superType == null ? null : Define(superType) };
            cls.Interfaces.AddRange(attribute.Interfaces.Select(FindClass));
            classes[cls.Name] = classRefs[cls.Ref] = cls;
            foreach (var member in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
            {
                foreach (var java in member.GetCustomAttributes<JavaMethodAttribute>())
                {
                    var method = new JavaMethod { Class = cls, Name = java.Name, Signature = java.Signature, Static = member.IsStatic, Id = NextId() };
                    if (!type.IsInterface)
                        method.Body = (self, args) => member.Invoke(member.IsStatic ? null : self, BindingFlags.DoNotWrapExceptions, null, args, null);
                    cls.Methods[method.Name + method.Signature] = method;
                    methods[method.Id] = method;
                }
            }
            return cls;
        }

        public static JavaClass FindClass(string name)
        {
            // An unknown class name throws a managed TypeLoadException at once, where JNI's
            // FindClass returns null and leaves a Java error pending.
            lock (sync)
                return classes.TryGetValue(name, out var cls) ? cls : throw new TypeLoadException("java.lang.ClassNotFoundException: " + name);
        }

        public static JavaClass ClassOf(IntPtr classRef) => classRefs.TryGetValue(classRef, out var cls) ? cls : throw new ArgumentException("Not a class reference: " + classRef);

        public static JavaObject Get(IntPtr handle) => objects.TryGetValue(handle, out var obj) ? obj : throw new ArgumentException("Not a Java object handle: " + handle);

        public static JavaObject Object(IntPtr handle) => handle == IntPtr.Zero ? null : Get(handle);

        public static IntPtr HandleOf(object value) => (value as JavaObject)?.Handle ?? IntPtr.Zero;

        public static JavaMethod GetMethod(IntPtr classRef, string name, string signature, bool isStatic)
        {
            var method = ClassOf(classRef).Find(name, signature);
            // A missing method, or one whose static flag differs from the one asked for, throws a
            // managed MissingMethodException, where JNI's GetMethodID returns null with a
            // NoSuchMethodError pending.
            return method != null && method.Static == isStatic ? method
                : throw new MissingMethodException($"java.lang.NoSuchMethodError: {ClassOf(classRef).Name}.{name}{signature}");
        }

        /// <summary>The Java class that a managed type's objects have: its bound class, or one made for it.</summary>
        public static JavaClass ClassFor(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null && (register.DoNotGenerateAcw || type == typeof(Java.Lang.Object)))
                return FindClass(register.Name);
            lock (sync)
            {
                if (managedClasses.TryGetValue(type, out var known))
                    return known;
                var super = ClassFor(type.BaseType);
                var cls = new JavaClass { Name = "mono/" + type.FullName.Replace('.', '/').Replace('+', '$'), Super = super, Implementation = super.Implementation, ManagedType = type, Ref = NextId() };
                cls.Interfaces.AddRange(type.GetInterfaces().Select(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name).Where(n => n != null).Select(FindClass));
                managedClasses[type] = classRefs[cls.Ref] = cls;
                return cls;
            }
        }

        /// <summary>Allocates a Java object of that class; its constructor runs apart.</summary>
        public static IntPtr Allocate(JavaClass cls)
        {
            var obj = (JavaObject)Activator.CreateInstance(cls.Implementation, true);
            obj.Class = cls;
            lock (sync)
                objects[obj.Handle = NextId()] = obj;
            return obj.Handle;
        }

        /// <summary>Creates a Java object of that class with the constructor of that signature.</summary>
        public static IntPtr New(string className, string signature, params object[] args)
        {
            var cls = FindClass(className);
            var handle = Allocate(cls);
            Invoke(Get(handle), cls.Body("<init>", signature), args, virtualCall: false);
            return handle;
        }

        public static void SetPeer(IntPtr handle, Java.Lang.Object peer)
        {
            if (handle != IntPtr.Zero)
                Get(handle).Peer = peer;
        }

        public static object CallVirtual(IntPtr handle, IntPtr methodId, JValue* args)
        {
            var method = methods[methodId];
            return Invoke(Get(handle), method, ReadArgs(method.Signature, args));
        }

        public static object CallNonvirtual(IntPtr handle, IntPtr classRef, IntPtr methodId, JValue* args)
        {
            var method = methods[methodId];
            var body = method.Static ? method : ClassOf(classRef).Body(method.Name, method.Signature)
                ?? throw new MissingMethodException($"java.lang.AbstractMethodError: {method.Name}{method.Signature}");
            return Invoke(Object(handle), body, ReadArgs(method.Signature, args), virtualCall: false);
        }

        /// <summary>
        /// Runs a Java method on an object. A virtual call on an object whose managed peer
        /// implements or overrides the method goes to managed code through its connector.
        /// </summary>
        public static object Invoke(JavaObject self, JavaMethod method, object[] args, bool virtualCall = true)
        {
            if (method == null)
                throw new MissingMethodException("java.lang.NoSuchMethodError");
            args = args.Select(a => a is IJavaObject managed ? Object(managed.Handle) : a).ToArray();
            if (virtualCall && !method.Static)
            {
                if (self.Class.ManagedType != null && self.Peer != null && Handler(self.Class.ManagedType, method.Name, method.Signature) is { } handler)
                {
                    var managedArgs = new object[] { IntPtr.Zero, self.Handle }.Concat(args.Select(a => a is JavaObject o ? o.Handle : a)).ToArray();
                    var result = handler.DynamicInvoke(managedArgs);
                    return result is IntPtr h && ReturnsObject(method.Signature) ? Object(h) : result;
                }
                method = self.Class.Body(method.Name, method.Signature)
                    ?? throw new MissingMethodException($"java.lang.AbstractMethodError: {self.Class.Name}.{method.Name}{method.Signature}");
            }
            return method.Body(self, args);
        }

        static bool ReturnsObject(string signature) => signature[signature.IndexOf(')') + 1] is 'L' or '[';

        /// <summary>
        /// The delegate of a method that a managed type implements (from a bound interface) or
        /// overrides (from a bound class), read from the method's [Register] connector.
        /// </summary>
        static Delegate Handler(Type type, string name, string signature)
        {
            lock (sync)
            {
                if (handlers.TryGetValue((type, name + signature), out var known))
                    return known;
                MethodInfo declared = null;
                var bound = type;
                while (!IsBound(bound))
                    bound = bound.BaseType;
                foreach (var iface in type.GetInterfaces().Except(bound.GetInterfaces()))
                    declared ??= iface.GetMethods().FirstOrDefault(m => Matches(m, name, signature));
                for (var t = type; declared == null && t != null && !IsBound(t); t = t.BaseType)
                    declared = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(m => m.GetBaseDefinition() != m).Select(m => m.GetBaseDefinition()).FirstOrDefault(m => Matches(m, name, signature));
                Delegate handler = null;
                if (declared != null)
                {
                    var connector = declared.GetCustomAttribute<RegisterAttribute>().Connector.Split(':', 2);
                    var owner = connector.Length > 1 ? Type.GetType(connector[1].Replace('/', '+'), true) : declared.DeclaringType;
                    handler = (Delegate)owner.GetMethod(connector[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                }
                return handlers[(type, name + signature)] = handler;
            }
        }

        static bool IsBound(Type type) => type.GetCustomAttribute<RegisterAttribute>(false) is { } r && (r.DoNotGenerateAcw || type == typeof(Java.Lang.Object));

        static bool Matches(MethodInfo method, string name, string signature) =>
            method.GetCustomAttribute<RegisterAttribute>() is { } r && r.Name == name && r.Signature == signature;

        static object[] ReadArgs(string signature, JValue* args)
        {
            var values = new List<object>();
            for (int p = 1, i = 0; signature[p] != ')'; i++)
            {
                var kind = signature[p];
                while (signature[p] == '[') p++;
                if (signature[p] == 'L') p = signature.IndexOf(';', p);
                p++;
                // Only boolean, int and float are read as primitives. Any other primitive letter
                // (long, double, byte, char, short) falls to the object case and reads the l
                // member, where JNI reads each kind from its own field.
                values.Add(kind switch
                {
                    'Z' => args[i].z,
                    'I' => args[i].i,
                    'F' => args[i].f,
                    _ => Object(args[i].l),
                });
            }
            return values.ToArray();
        }

        /// <summary>The managed peer of a Java object, made through its (IntPtr, JniHandleOwnership) constructor when it has none.</summary>
        public static T PeerOf<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            var obj = Object(handle);
            if (obj == null)
                return null;
            if (obj.Peer is T peer)
                return peer;
            Type type;
            if (typeof(T).IsInterface)
            {
                var invoker = typeof(T).GetCustomAttribute<RegisterAttribute>().Connector;
                type = typeof(T).Assembly.GetType(invoker.Replace('/', '+'), true);
            }
            else
                type = ManagedType(obj.Class, typeof(T)) ?? typeof(T);
            return (T)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [handle, transfer], null);
        }

        /// <summary>The most derived bound managed type of a Java class that is a T.</summary>
        static Type ManagedType(JavaClass cls, Type wanted)
        {
            for (; cls != null; cls = cls.Super)
            {
                var type = Java.Interop.TypeManager.Lookup(cls.Name) ?? AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                    .FirstOrDefault(t => t.IsClass && t.GetCustomAttribute<RegisterAttribute>(false) is { DoNotGenerateAcw: true } r && r.Name == cls.Name);
                if (type != null && wanted.IsAssignableFrom(type))
                    return type;
            }
            return null;
        }
    }
}
