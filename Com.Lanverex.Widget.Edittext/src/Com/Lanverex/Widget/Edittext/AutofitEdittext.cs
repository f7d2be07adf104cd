/*
 * Exposes a Java autofit edit-text widget to .NET as a managed peer class whose members forward
 * through JNI to the Java object held in Handle. Each constructor and member first resolves a JNI
 * class or method ID, caches it in a static field, then calls the Java side. When the runtime type
 * is a managed subclass, calls go nonvirtually to this Java class instead. Traffic also flows the
 * other way: each Register attribute names a static Get...Handler method that builds a delegate
 * around an n_ callback, which finds the managed peer and invokes the virtual member so managed
 * overrides run when Java calls them. The only shared state is the static handle, ID and delegate
 * caches, each filled lazily on first use.
 */
using System;
using Android.Runtime;

namespace Com.Lanverex.Widget.Edittext {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']"
	[global::Android.Runtime.Register ("com/lanverex/widget/edittext/AutofitEdittext", DoNotGenerateAcw=true)]
	public class AutofitEdittext : global::AndroidX.AppCompat.Widget.AppCompatEditText, global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener {
		/// <summary>
		/// Cache for the JNI class reference; filled on the first read of class_ref and reused
		/// afterward, hiding the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name; FindClass receives the cache by
		/// ref, so the lookup runs only while the cache is still zero and later reads return the
		/// stored handle.
		/// </summary>
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanverex/widget/edittext/AutofitEdittext", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations nonvirtual calls target when the managed object is
		/// a subclass of this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every member: equal means this exact binding type, so a
		/// plain virtual JNI call is made; anything else means a managed subclass, so the call is
		/// made nonvirtually against ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutofitEdittext); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base whether
		/// this peer takes ownership of javaReference, and the runtime uses this form when it needs
		/// a managed peer for a Java-created instance.
		/// </summary>
		protected AutofitEdittext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java (Context, AttributeSet, int) constructor, looked up only on the
		/// first exact-type construction; the subclass path never touches it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/constructor[@name='AutofitEdittext' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AutofitEdittext (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above creates no Java object, so Handle is normally zero here; a
			// nonzero Handle means a Java instance is already bound to this peer, and creating
			// another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed in Java parameter order into stack memory that lives only
				// until the constructor returns, which covers both create calls below.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs its own generated Java counterpart, so creation goes by
				// the managed type plus the signature string and the runtime picks the Java class,
				// rather than instantiating this exact Java class and losing the subclass
				// overrides.
				if (GetType () != typeof (AutofitEdittext)) {
					// StartCreateInstance allocates the Java object; TransferLocalRef lets
					// SetHandle take over the returned local reference so it is not released
					// separately here.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the matching Java constructor on the allocated object; it comes after
					// SetHandle so the peer is already bound when the Java constructor executes.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				// A method ID stays valid while the class is loaded, so it is looked up once and
				// cached.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				// Same two-step create and bind as the subclass path, but against this exact Java
				// class and its cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument buffer; a Context, AttributeSet
				// and int in that order, matching the signature used for the ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the (Context, AttributeSet) constructor; same lazy rule as the
		/// three-argument one.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/constructor[@name='AutofitEdittext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AutofitEdittext (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the three-argument constructor: skip creation if a Java instance is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Subclass path, identical in shape to the three-argument constructor; the
				// signature string here must match the two values packed into __args.
				if (GetType () != typeof (AutofitEdittext)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// Looked up once per process and reused by every later exact-type construction.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Context-only constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/constructor[@name='AutofitEdittext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutofitEdittext (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against creating a second Java instance for an already bound peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// With only a Context, a subclass still gets its own Java counterpart; the exact
				// type uses the cached ID below.
				if (GetType () != typeof (AutofitEdittext)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cached after first creation so every Java registration of getAutofitHelper
		/// shares one wrapper.
		/// </summary>
		static Delegate cb_getAutofitHelper;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AutofitHelper getter; the runtime calls it by
		/// that name when wiring a managed subclass, and the returned delegate becomes the native
		/// implementation Java invokes.
		/// </summary>
		static Delegate GetGetAutofitHelperHandler ()
		{
			if (cb_getAutofitHelper == null)
				cb_getAutofitHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutofitHelper);
			return cb_getAutofitHelper;
		}

		/// <summary>
		/// Entry point for Java calls; it translates the raw JNI pointers into the managed peer and
		/// back.
		/// </summary>
		static IntPtr n_GetAutofitHelper (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the current JNI call; the peer only
			// borrows it.
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so a managed override supplies the value, then
			// hands Java a local reference for the current call.
			return JNIEnv.ToLocalJniHandle (__this.AutofitHelper);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getAutofitHelper on this Java class.
		/// </summary>
		static IntPtr id_getAutofitHelper;
		public virtual global::Com.Lanverex.Widget.Edittext.AutofitHelper AutofitHelper {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='getAutofitHelper' and count(parameter)=0]"
			[Register ("getAutofitHelper", "()Lcom/lanverex/widget/edittext/AutofitHelper;", "GetGetAutofitHelperHandler")]
			get {
				if (id_getAutofitHelper == IntPtr.Zero)
					id_getAutofitHelper = JNIEnv.GetMethodID (class_ref, "getAutofitHelper", "()Lcom/lanverex/widget/edittext/AutofitHelper;");
				try {

					// The local reference Java returns is taken over by GetObject through
					// TransferLocalRef, which finds or creates the managed AutofitHelper peer; the
					// nonvirtual branch looks up its method ID on every call instead of caching
					// it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_getAutofitHelper), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAutofitHelper", "()Lcom/lanverex/widget/edittext/AutofitHelper;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMaxTextSize callbacks; same lazy pattern as the other handlers.
		/// </summary>
		static Delegate cb_getMaxTextSize;
#pragma warning disable 0169
		static Delegate GetGetMaxTextSizeHandler ()
		{
			if (cb_getMaxTextSize == null)
				cb_getMaxTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxTextSize);
			return cb_getMaxTextSize;
		}

		/// <summary>
		/// Java-to-managed bridge for getMaxTextSize, returning the float from the possibly
		/// overridden managed property.
		/// </summary>
		static float n_GetMaxTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setMaxTextSize(float); the (int, float) overload below has a separate
		/// cache and handler because its JNI signature differs.
		/// </summary>
		static Delegate cb_setMaxTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_FHandler ()
		{
			if (cb_setMaxTextSize_F == null)
				cb_setMaxTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxTextSize_F);
			return cb_setMaxTextSize_F;
		}

		/// <summary>
		/// Forwards Java's float into the managed setter, so an override of MaxTextSize sees writes
		/// made from Java.
		/// </summary>
		static void n_SetMaxTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxTextSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to separate Java methods, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_getMaxTextSize;
		static IntPtr id_setMaxTextSize_F;
		/// <summary>
		/// Backed by getMaxTextSize and setMaxTextSize(float) on the Java object; no value is
		/// stored on the managed side.
		/// </summary>
		public virtual unsafe float MaxTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='getMaxTextSize' and count(parameter)=0]"
			[Register ("getMaxTextSize", "()F", "GetGetMaxTextSizeHandler")]
			get {
				if (id_getMaxTextSize == IntPtr.Zero)
					id_getMaxTextSize = JNIEnv.GetMethodID (class_ref, "getMaxTextSize", "()F");
				try {

					// Nonvirtual for subclasses: a virtual call would dispatch to the subclass's
					// Java override, which calls back into the managed override, and a managed
					// override calling base would then loop without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMaxTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTextSize", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setMaxTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxTextSize", "(F)V", "GetSetMaxTextSize_FHandler")]
			set {
				if (id_setMaxTextSize_F == IntPtr.Zero)
					id_setMaxTextSize_F = JNIEnv.GetMethodID (class_ref, "setMaxTextSize", "(F)V");
				try {
					// Single float argument for the (F)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxTextSize_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTextSize", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMinTextSize callbacks.
		/// </summary>
		static Delegate cb_getMinTextSize;
#pragma warning disable 0169
		static Delegate GetGetMinTextSizeHandler ()
		{
			if (cb_getMinTextSize == null)
				cb_getMinTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinTextSize);
			return cb_getMinTextSize;
		}

		static float n_GetMinTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinTextSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMinTextSize;
		/// <summary>
		/// Read-only here: the minimum is written through the SetMinTextSize overloads instead,
		/// which take an int first argument.
		/// </summary>
		public virtual float MinTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='getMinTextSize' and count(parameter)=0]"
			[Register ("getMinTextSize", "()F", "GetGetMinTextSizeHandler")]
			get {
				if (id_getMinTextSize == IntPtr.Zero)
					id_getMinTextSize = JNIEnv.GetMethodID (class_ref, "getMinTextSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMinTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinTextSize", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPrecision callbacks.
		/// </summary>
		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPrecision);
			return cb_getPrecision;
		}

		static float n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setPrecision(float) callbacks.
		/// </summary>
		static Delegate cb_setPrecision_F;
#pragma warning disable 0169
		static Delegate GetSetPrecision_FHandler ()
		{
			if (cb_setPrecision_F == null)
				cb_setPrecision_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPrecision_F);
			return cb_setPrecision_F;
		}

		static void n_SetPrecision_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Precision = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPrecision;
		static IntPtr id_setPrecision_F;
		/// <summary>
		/// Backed by getPrecision and setPrecision on the Java object, using the same dispatch rule
		/// and lazily cached IDs as MaxTextSize.
		/// </summary>
		public virtual unsafe float Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()F", "GetGetPrecisionHandler")]
			get {
				if (id_getPrecision == IntPtr.Zero)
					id_getPrecision = JNIEnv.GetMethodID (class_ref, "getPrecision", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getPrecision);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrecision", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setPrecision' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setPrecision", "(F)V", "GetSetPrecision_FHandler")]
			set {
				if (id_setPrecision_F == IntPtr.Zero)
					id_setPrecision_F = JNIEnv.GetMethodID (class_ref, "setPrecision", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPrecision_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrecision", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isSizeToFit; Java names boolean getters with an is prefix, hence the
		/// names here.
		/// </summary>
		static Delegate cb_isSizeToFit;
#pragma warning disable 0169
		static Delegate GetIsSizeToFitHandler ()
		{
			if (cb_isSizeToFit == null)
				cb_isSizeToFit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSizeToFit);
			return cb_isSizeToFit;
		}

		/// <summary>
		/// Returns the managed property, so an override decides what Java sees.
		/// </summary>
		static bool n_IsSizeToFit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeToFit;
		}
#pragma warning restore 0169

		static Delegate cb_setSizeToFit_Z;
#pragma warning disable 0169
		static Delegate GetSetSizeToFit_ZHandler ()
		{
			if (cb_setSizeToFit_Z == null)
				cb_setSizeToFit_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSizeToFit_Z);
			return cb_setSizeToFit_Z;
		}

		/// <summary>
		/// Bridge for setSizeToFit(boolean); the parameterless setSizeToFit below has its own cache
		/// and handler because its signature is ()V.
		/// </summary>
		static void n_SetSizeToFit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SizeToFit = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSizeToFit;
		static IntPtr id_setSizeToFit_Z;
		/// <summary>
		/// Backed by isSizeToFit and setSizeToFit(boolean); Z in the JNI signatures is Java's
		/// boolean.
		/// </summary>
		public virtual unsafe bool SizeToFit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='isSizeToFit' and count(parameter)=0]"
			[Register ("isSizeToFit", "()Z", "GetIsSizeToFitHandler")]
			get {
				if (id_isSizeToFit == IntPtr.Zero)
					id_isSizeToFit = JNIEnv.GetMethodID (class_ref, "isSizeToFit", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSizeToFit);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSizeToFit", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setSizeToFit' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSizeToFit", "(Z)V", "GetSetSizeToFit_ZHandler")]
			set {
				if (id_setSizeToFit_Z == IntPtr.Zero)
					id_setSizeToFit_Z = JNIEnv.GetMethodID (class_ref, "setSizeToFit", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSizeToFit_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSizeToFit", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for onTextSizeChange, the callback declared by
		/// AutofitHelper.IOnTextSizeChangeListener.
		/// </summary>
		static Delegate cb_onTextSizeChange_FF;
#pragma warning disable 0169
		static Delegate GetOnTextSizeChange_FFHandler ()
		{
			if (cb_onTextSizeChange_FF == null)
				cb_onTextSizeChange_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTextSizeChange_FF);
			return cb_onTextSizeChange_FF;
		}

		/// <summary>
		/// Lets a Java listener call reach a managed override of OnTextSizeChange, passing both
		/// floats in order.
		/// </summary>
		static void n_OnTextSizeChange_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTextSizeChange (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onTextSizeChange_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='onTextSizeChange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onTextSizeChange", "(FF)V", "GetOnTextSizeChange_FFHandler")]
		public virtual unsafe void OnTextSizeChange (float p0, float p1)
		{
			// Implements the listener interface by forwarding to the Java onTextSizeChange with
			// the two floats in the same order.
			if (id_onTextSizeChange_FF == IntPtr.Zero)
				id_onTextSizeChange_FF = JNIEnv.GetMethodID (class_ref, "onTextSizeChange", "(FF)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTextSizeChange_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTextSizeChange", "(FF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the (int, float) overload of setMaxTextSize.
		/// </summary>
		static Delegate cb_setMaxTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_IFHandler ()
		{
			if (cb_setMaxTextSize_IF == null)
				cb_setMaxTextSize_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetMaxTextSize_IF);
			return cb_setMaxTextSize_IF;
		}

		/// <summary>
		/// Bridges Java calls of setMaxTextSize(int, float) to the managed overload.
		/// </summary>
		static void n_SetMaxTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTextSize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setMaxTextSize_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setMaxTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setMaxTextSize", "(IF)V", "GetSetMaxTextSize_IFHandler")]
		public virtual unsafe void SetMaxTextSize (int p0, float p1)
		{
			// Two arguments, int then float, matching the (IF)V signature; swapping them would not
			// match the looked-up method.
			if (id_setMaxTextSize_IF == IntPtr.Zero)
				id_setMaxTextSize_IF = JNIEnv.GetMethodID (class_ref, "setMaxTextSize", "(IF)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxTextSize_IF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTextSize", "(IF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setMinTextSize(int).
		/// </summary>
		static Delegate cb_setMinTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_IHandler ()
		{
			if (cb_setMinTextSize_I == null)
				cb_setMinTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinTextSize_I);
			return cb_setMinTextSize_I;
		}

		/// <summary>
		/// Bridges the single-int setMinTextSize overload.
		/// </summary>
		static void n_SetMinTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinTextSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMinTextSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setMinTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinTextSize", "(I)V", "GetSetMinTextSize_IHandler")]
		public virtual unsafe void SetMinTextSize (int p0)
		{
			if (id_setMinTextSize_I == IntPtr.Zero)
				id_setMinTextSize_I = JNIEnv.GetMethodID (class_ref, "setMinTextSize", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTextSize", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setMinTextSize(int, float); separate from the single-int overload
		/// since the signatures differ.
		/// </summary>
		static Delegate cb_setMinTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_IFHandler ()
		{
			if (cb_setMinTextSize_IF == null)
				cb_setMinTextSize_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_SetMinTextSize_IF);
			return cb_setMinTextSize_IF;
		}

		/// <summary>
		/// Bridges the two-argument setMinTextSize overload.
		/// </summary>
		static void n_SetMinTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinTextSize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setMinTextSize_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setMinTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setMinTextSize", "(IF)V", "GetSetMinTextSize_IFHandler")]
		public virtual unsafe void SetMinTextSize (int p0, float p1)
		{
			if (id_setMinTextSize_IF == IntPtr.Zero)
				id_setMinTextSize_IF = JNIEnv.GetMethodID (class_ref, "setMinTextSize", "(IF)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinTextSize_IF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTextSize", "(IF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless setSizeToFit, separate from the boolean setter
		/// behind the SizeToFit property.
		/// </summary>
		static Delegate cb_setSizeToFit;
#pragma warning disable 0169
		static Delegate GetSetSizeToFitHandler ()
		{
			if (cb_setSizeToFit == null)
				cb_setSizeToFit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetSizeToFit);
			return cb_setSizeToFit;
		}

		/// <summary>
		/// Forwards Java's no-argument setSizeToFit to the managed method.
		/// </summary>
		static void n_SetSizeToFit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitEdittext __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitEdittext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSizeToFit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setSizeToFit()V.
		/// </summary>
		static IntPtr id_setSizeToFit;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitEdittext']/method[@name='setSizeToFit' and count(parameter)=0]"
		[Register ("setSizeToFit", "()V", "GetSetSizeToFitHandler")]
		public virtual void SetSizeToFit ()
		{
			// No arguments, so no JValue buffer is built and the method is not unsafe.
			if (id_setSizeToFit == IntPtr.Zero)
				id_setSizeToFit = JNIEnv.GetMethodID (class_ref, "setSizeToFit", "()V");
			try {

				// Same dispatch rule as every other member: virtual for this exact type,
				// nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSizeToFit);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSizeToFit", "()V"));
			} finally {
			}
		}
	}
}
