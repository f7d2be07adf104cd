// Stand-in for Mono.Android's Java.Lang.Object and Java.Interop.TypeManager, on the managed Java VM
// in JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>A managed peer of a Java object.</summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        /// <summary>A managed class (a listener) gets its own Java object, of a class made for its type.</summary>
        public unsafe Object()
        {
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, "()V");
        }

        public Object(IntPtr handle, JniHandleOwnership transfer) => SetHandle(handle, transfer);

        public IntPtr Handle { get; private set; }

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVM.SetPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.PeerOf<T>(handle, transfer);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.PeerOf<T>(handle, transfer);
    }
}

namespace Java.Interop
{
    /// <summary>Maps Java packages to the managed types that bind them, from each assembly's registrations.</summary>
    public static class TypeManager
    {
        static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                TypeManager.packages.AddRange(packages.Zip(lookups));
        }

        /// <summary>The managed type name paired with javaType in mappings ("java name", "type name", ...), or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            for (var i = 0; i + 1 < mappings.Length; i += 2)
                if (mappings[i] == javaType)
                    return mappings[i + 1];
            return null;
        }

        internal static Type Lookup(string javaClass)
        {
            var package = javaClass.Contains('/') ? javaClass[..javaClass.LastIndexOf('/')] : "";
            lock (packages)
                return packages.Where(p => p.Package == package).Select(p => p.Lookup(javaClass)).FirstOrDefault(t => t != null);
        }
    }
}
