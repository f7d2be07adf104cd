// Stand-in for Mono.Android's runtime layer (Android.Runtime): the attributes, handle types and
// JNI calls that the bindings use, played on the managed Java VM in JavaVM.cs.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>One JNI argument: a primitive or an object handle.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        /// <summary>
        /// Overlays only a bool, an int, a float and a handle. Mono.Android's JValue also holds
        /// byte, char, short, long and double values, so those kinds of argument can't be passed to
        /// this stub.
        /// </summary>
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(bool value) : this() => z = value;
        public JValue(int value) : this() => i = value;
        public JValue(float value) : this() => f = value;
        public JValue(IJavaObject value) : this() => l = value?.Handle ?? IntPtr.Zero;
    }

    public static class JNINativeWrapper
    {
        /// <summary>The real runtime wraps the delegate to marshal exceptions; here it is used as is.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string className) => JavaVM.FindClass(className).Ref;

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.GetMethod(kls, name, signature, false).Id;
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaVM.GetMethod(kls, name, signature, true).Id;

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.Get(jobject).Class.Ref;
        /// <summary>
        /// A null object gives false here. JNI's IsInstanceOf reports true for a null object, since
        /// null can be cast to any class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && JavaVM.Get(obj).Class.IsA(JavaVM.ClassOf(clazz));
        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVM.Get(jobject).Class.Name.Replace('/', '.');
        /// <summary>
        /// Hands back the same handle, while real JNI makes a new global reference that must later
        /// be deleted. Both delete calls below do nothing here, where JNI would release the
        /// reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            JavaVM.Allocate(JavaVM.ClassOf(jclass));

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            JavaVM.CallNonvirtual(instance, jclass, constructorId, constructorParameters);

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters = null) =>
            JavaVM.Allocate(JavaVM.ClassFor(type));

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters = null)
        {
            var obj = JavaVM.Get(instance);
            JavaVM.CallNonvirtual(instance, obj.Class.Ref, JavaVM.GetMethod(obj.Class.Ref, "<init>", jniCtorSignature, false).Id, constructorParameters);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => JavaVM.CallVirtual(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.CallVirtual(jobject, jmethod, parms);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)JavaVM.CallVirtual(jobject, jmethod, null);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)JavaVM.CallVirtual(jobject, jmethod, null);
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => (float)JavaVM.CallVirtual(jobject, jmethod, null);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JavaVM.HandleOf(JavaVM.CallVirtual(jobject, jmethod, null));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.HandleOf(JavaVM.CallVirtual(jobject, jmethod, parms));

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.CallNonvirtual(jobject, jclass, jmethod, null);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.CallNonvirtual(jobject, jclass, jmethod, parms);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)JavaVM.CallNonvirtual(jobject, jclass, jmethod, null);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int)JavaVM.CallNonvirtual(jobject, jclass, jmethod, null);
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (float)JavaVM.CallNonvirtual(jobject, jclass, jmethod, null);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.HandleOf(JavaVM.CallNonvirtual(jobject, jclass, jmethod, null));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.HandleOf(JavaVM.CallNonvirtual(jobject, jclass, jmethod, parms));

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.HandleOf(JavaVM.CallNonvirtual(IntPtr.Zero, jclass, jmethod, parms));
    }
}
