/*
 * Wraps a Java object that implements the OnMenuStatusChangeListener interface so C# code can call
 * its onMenuOpened and onMenuClosed methods through JNI. The constructor checks the handle's class
 * and then keeps a global reference to the object's runtime class. The two call methods use that
 * reference to look up and cache their method IDs on first use, and Dispose releases it. The
 * static n_ methods work in the other direction: delegates built from them let a Java call reach
 * the managed listener found from the native handle.
 */
using System;
using Android.Runtime;

namespace Com.Lorvivel.Cmlibrary {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvivel.cmlibrary']/interface[@name='OnMenuStatusChangeListener']"
	[Register ("com/lorvivel/cmlibrary/OnMenuStatusChangeListener", DoNotGenerateAcw=true)]
	internal class IOnMenuStatusChangeListenerInvoker : Java.Lang.Object, global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener {

		/// <summary>
		/// Looked up once, when the type is initialized, and used only by Validate to test incoming
		/// handles; the per-instance class_ref is separate from it.
		/// </summary>
		static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("com/lorvivel/cmlibrary/OnMenuStatusChangeListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMenuStatusChangeListenerInvoker); }
		}

		IntPtr class_ref;

		public static new global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener GetObject (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong type throws
		/// InvalidCastException before it is ever wrapped or owned.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lorvivel.cmlibrary.OnMenuStatusChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so that a second Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnMenuStatusChangeListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and then freed.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMenuClosed;
#pragma warning disable 0169
		static Delegate GetOnMenuClosedHandler ()
		{
			// Built lazily and cached, so every request for the handler returns the same delegate.
			if (cb_onMenuClosed == null)
				cb_onMenuClosed = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMenuClosed);
			return cb_onMenuClosed;
		}

		static void n_OnMenuClosed (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer the handle stays owned by the caller, and the wrapper found here
			// takes no ownership of it.
			global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnMenuClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onMenuClosed;
		public void OnMenuClosed ()
		{
			// The ID is looked up against the object's own class on the first call and reused
			// after that; "()V" is the JNI signature for no arguments and a void return.
			if (id_onMenuClosed == IntPtr.Zero)
				id_onMenuClosed = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onMenuClosed", "()V");
			Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onMenuClosed);
		}

		static Delegate cb_onMenuOpened;
#pragma warning disable 0169
		static Delegate GetOnMenuOpenedHandler ()
		{
			if (cb_onMenuOpened == null)
				cb_onMenuOpened = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMenuOpened);
			return cb_onMenuOpened;
		}

		static void n_OnMenuOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Lorvivel.Cmlibrary.IOnMenuStatusChangeListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnMenuOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onMenuOpened;
		public void OnMenuOpened ()
		{
			// Same lazy lookup and caching as in OnMenuClosed, with its own cached ID.
			if (id_onMenuOpened == IntPtr.Zero)
				id_onMenuOpened = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onMenuOpened", "()V");
			Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onMenuOpened);
		}

	}

}
