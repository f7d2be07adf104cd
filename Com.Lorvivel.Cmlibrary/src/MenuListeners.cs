/*
 * Binds the circle menu library's Java listener interfaces to C#. The invoker wraps a Java object
 * that implements OnMenuSelectedListener, so C# code calling OnMenuSelected forwards the call
 * through JNI to that object. In the other direction, Java calls onMenuSelected through the cached
 * native delegate, which finds the managed implementation and runs it. IOnMenuStatusChangeListener
 * declares the open and close callbacks.
 */
using Android.Runtime;
using System;
using Com.Lorvivel.Cmlibrary;
namespace Com.Lorvivel.Cmlibrary
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorvivel.cmlibrary']/interface[@name='OnMenuSelectedListener']"
	[Register ("com/lorvivel/cmlibrary/OnMenuSelectedListener", DoNotGenerateAcw=true)]
	internal class IOnMenuSelectedListenerInvoker : Java.Lang.Object, IOnMenuSelectedListener {

		/// <summary>
		/// Looked up once when the type initializes; Validate uses it to reject handles whose Java
		/// object does not implement the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lorvivel/cmlibrary/OnMenuSelectedListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class. Method IDs are resolved
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;
protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
		 get { return typeof (IOnMenuSelectedListenerInvoker); }
		}

		public static IOnMenuSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnMenuSelectedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a mismatched handle throws InvalidCastException
			// before any wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lorvivel.cmlibrary.OnMenuSelectedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnMenuSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference comes back as a local reference, which JNI frees when the native
			// frame returns. It is promoted to a global reference and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMenuSelected_I;
#pragma warning disable 0169
		static Delegate GetOnMenuSelected_IHandler ()
		{
			// Built once and cached; the Register attribute on the interface method names this
			// getter as the connector.
			if (cb_onMenuSelected_I == null)
				cb_onMenuSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMenuSelected_I);
			return cb_onMenuSelected_I;
		}

		static void n_OnMenuSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer because the reference handed to the callback stays owned by the Java
			// caller.
			Com.Lorvivel.Cmlibrary.IOnMenuSelectedListener __this = Java.Lang.Object.GetObject<Com.Lorvivel.Cmlibrary.IOnMenuSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMenuSelected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMenuSelected_I;
		public unsafe void OnMenuSelected (int p0)
		{
			// Resolved on first call and reused afterwards; "(I)V" means one int parameter and a
			// void return.
			if (id_onMenuSelected_I == IntPtr.Zero)
				id_onMenuSelected_I = JNIEnv.GetMethodID (class_ref, "onMenuSelected", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMenuSelected_I, __args);
		}

	}

	[Register ("com/lorvivel/cmlibrary/OnMenuSelectedListener", "", "Com.Lorvivel.Cmlibrary.IOnMenuSelectedListenerInvoker")]
	public interface IOnMenuSelectedListener : IJavaObject {

		[Register ("onMenuSelected", "(I)V", "GetOnMenuSelected_IHandler:Com.Lorvivel.Cmlibrary.IOnMenuSelectedListenerInvoker, CircleMenu")] 
		void OnMenuSelected (int p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lorvivel.cmlibrary']/interface[@name='OnMenuStatusChangeListener']"
	[Register ("com/lorvivel/cmlibrary/OnMenuStatusChangeListener", "", "Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListenerInvoker")]
	public interface IOnMenuStatusChangeListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvivel.cmlibrary']/interface[@name='OnMenuStatusChangeListener']/method[@name='onMenuClosed' and count(parameter)=0]"
		[Register ("onMenuClosed", "()V", "GetOnMenuClosedHandler:Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListenerInvoker, CircleMenu")] 
		void OnMenuClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvivel.cmlibrary']/interface[@name='OnMenuStatusChangeListener']/method[@name='onMenuOpened' and count(parameter)=0]"
		[Register ("onMenuOpened", "()V", "GetOnMenuOpenedHandler:Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListenerInvoker, CircleMenu")] 
		void OnMenuOpened ();

	}
}
