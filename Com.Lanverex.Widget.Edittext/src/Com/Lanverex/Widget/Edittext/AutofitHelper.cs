/*
 * Exposes a Java helper class to C# through JNI. Members look up a Java method ID on first use,
 * cache it in a static field, pack arguments into a stack-allocated JValue array, call into Java
 * and wrap any returned Java object as a managed AutofitHelper. Instances come from the static
 * Create overloads, which start from a TextView, or through the protected handle constructor. For
 * each overridable member, a Get…Handler factory and an n_ callback let calls made on the Java
 * side reach an override in a managed subclass. The nested listener interface and its invoker
 * carry text-size change notifications across the same boundary in both directions.
 */
using System;
using Android.Runtime;

namespace Com.Lanverex.Widget.Edittext
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']"
	[global::Android.Runtime.Register ("com/lanverex/widget/edittext/AutofitHelper", DoNotGenerateAcw=true)]
	public class AutofitHelper : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class, filled in by FindClass the first time class_ref
		/// is read. It shadows the base member of the same name, so lookups here resolve against
		/// this Java class and not the base Java object class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class reference on the first
				// call and reuse it afterwards. Every GetMethodID and GetStaticMethodID call in
				// this class goes through this property.
				return JNIEnv.FindClass ("com/lanverex/widget/edittext/AutofitHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class handed to every non-virtual JNI call below. It pins those calls to this Java
		/// class's own implementation, whatever Java subclass the wrapped object really is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance member to decide between a virtual and a
		/// non-virtual call. Only an exact AutofitHelper instance takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AutofitHelper); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base class whether
		/// to adopt, copy or leave the incoming reference. Every factory and callback here ends up
		/// calling this constructor through GetObject.
		/// </summary>
		protected AutofitHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsEnabled, so the runtime calls it
		/// when a managed subclass overrides that property. The delegate is built once and kept in
		/// a static field, which keeps it reachable while native code may still call it.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Entry point when Java calls isEnabled on an object backed by a managed subclass.
		/// DoNotTransfer is used because the incoming reference belongs to the calling JNI frame
		/// and must not be released here. Reading the virtual property then runs the subclass
		/// override.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabled;
		public virtual unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				// A zero ID means the lookup has not happened yet. The ID is taken against
				// class_ref with the JNI signature "()Z", a method with no arguments that returns
				// a boolean.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				try {

					// For a managed subclass that overrides IsEnabled and calls base.IsEnabled, a
					// virtual JNI call would land on the Java override that routes back into the
					// managed override and recurse without end. The non-virtual call reaches this
					// class's Java implementation instead. On that path the method ID is looked up
					// again on each call rather than read from the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getMaxLines;
#pragma warning disable 0169
		static Delegate GetGetMaxLinesHandler ()
		{
			// Same lazy, cached delegate pattern as GetIsEnabledHandler. The Func returns int to
			// match the Java "()I" signature.
			if (cb_getMaxLines == null)
				cb_getMaxLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxLines);
			return cb_getMaxLines;
		}

		static int n_GetMaxLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual MaxLines property runs a managed override if one exists, and
			// returns its value to the Java caller.
			return __this.MaxLines;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxLines;
		public virtual unsafe int MaxLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='getMaxLines' and count(parameter)=0]"
			[Register ("getMaxLines", "()I", "GetGetMaxLinesHandler")]
			get {
				if (id_getMaxLines == IntPtr.Zero)
					id_getMaxLines = JNIEnv.GetMethodID (class_ref, "getMaxLines", "()I");
				try {

					// Same dispatch rule as IsEnabled. An exact AutofitHelper makes a virtual
					// CallIntMethod, and a managed subclass makes a non-virtual call against
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxLines);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxLines", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getMaxTextSize;
#pragma warning disable 0169
		static Delegate GetGetMaxTextSizeHandler ()
		{
			// The delegate type uses Single, the same type as float, so the callback matches the
			// "()F" signature of getMaxTextSize.
			if (cb_getMaxTextSize == null)
				cb_getMaxTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetMaxTextSize);
			return cb_getMaxTextSize;
		}

		static Single n_GetMaxTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTextSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxTextSize;
		public virtual unsafe float MaxTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='getMaxTextSize' and count(parameter)=0]"
			[Register ("getMaxTextSize", "()F", "GetGetMaxTextSizeHandler")]
			get {
				if (id_getMaxTextSize == IntPtr.Zero)
					id_getMaxTextSize = JNIEnv.GetMethodID (class_ref, "getMaxTextSize", "()F");
				try {

					// The float getters MaxTextSize, MinTextSize, Precision and TextSize all
					// follow this shape. Only the cached ID and the Java method name differ.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMaxTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTextSize", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_getMinTextSize;
#pragma warning disable 0169
		static Delegate GetGetMinTextSizeHandler ()
		{
			if (cb_getMinTextSize == null)
				cb_getMinTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetMinTextSize);
			return cb_getMinTextSize;
		}

		static Single n_GetMinTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java-side getMinTextSize call to the managed property, so a subclass
			// override of MinTextSize also answers callers on the Java side.
			return __this.MinTextSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMinTextSize;
		public virtual unsafe float MinTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='getMinTextSize' and count(parameter)=0]"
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

		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetPrecision);
			return cb_getPrecision;
		}

		static Single n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the managed Precision property yields. The value is passed back to
			// Java unchanged as a float.
			return __this.Precision;
		}
#pragma warning restore 0169

		static IntPtr id_getPrecision;
		public virtual unsafe float Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()F", "GetGetPrecisionHandler")]
			get {
				if (id_getPrecision == IntPtr.Zero)
					id_getPrecision = JNIEnv.GetMethodID (class_ref, "getPrecision", "()F");
				try {

					// Precision is read-only here. Setting it goes through SetPrecision, which
					// returns an AutofitHelper and so cannot be a property setter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getPrecision);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrecision", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_getTextSize;
#pragma warning disable 0169
		static Delegate GetGetTextSizeHandler ()
		{
			if (cb_getTextSize == null)
				cb_getTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetTextSize);
			return cb_getTextSize;
		}

		static Single n_GetTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// An Action rather than a Func, because the Java setTextSize(float) returns void. The
		/// getter and setter of TextSize each have their own connector and delegate.
		/// </summary>
		static Delegate cb_setTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetTextSize_FHandler ()
		{
			if (cb_setTextSize_F == null)
				cb_setTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Single>) n_SetTextSize_F);
			return cb_setTextSize_F;
		}

		static void n_SetTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs a managed setter override, which is how a Java
			// call to setTextSize(float) reaches the subclass.
			__this.TextSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter need separate cached IDs because JNI resolves "getTextSize" and
		/// "setTextSize" by distinct names and signatures.
		/// </summary>
		static IntPtr id_getTextSize;
		static IntPtr id_setTextSize_F;
		public virtual unsafe float TextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='getTextSize' and count(parameter)=0]"
			[Register ("getTextSize", "()F", "GetGetTextSizeHandler")]
			get {
				if (id_getTextSize == IntPtr.Zero)
					id_getTextSize = JNIEnv.GetMethodID (class_ref, "getTextSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getTextSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextSize", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextSize", "(F)V", "GetSetTextSize_FHandler")]
			set {
				// The setter is looked up with signature "(F)V": one float argument and no result.
				// This single-argument overload is distinct from the (IF)V overload that
				// SetTextSize(int, float) binds.
				if (id_setTextSize_F == IntPtr.Zero)
					id_setTextSize_F = JNIEnv.GetMethodID (class_ref, "setTextSize", "(F)V");
				try {
					// One JValue slot per Java parameter, in signature order. stackalloc memory is
					// released when the setter returns, which is after the JNI call has finished
					// reading it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// As in the getters, a managed subclass takes the non-virtual path so that
					// base-setter calls from an override do not loop back into that override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTextSize_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSize", "(F)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector delegate for AddOnTextSizeChangeListener. The Func shape takes the
		/// environment, the instance and the listener handle, and returns an object handle.
		/// </summary>
		static Delegate cb_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_;
		static Delegate GetAddOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_Handler ()
		{
			if (cb_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ == null)
				cb_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_);
			return cb_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_;
		}

		static IntPtr n_AddOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is resolved without the JNI environment argument. A Java
			// implementation with no managed peer is wrapped through
			// IOnTextSizeChangeListenerInvoker, which the interface's Register attribute names.
			global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret = __this.AddOnTextSizeChangeListener (p0);
			// The managed result is turned into a JNI local reference so the Java caller receives
			// a usable object handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='addOnTextSizeChangeListener' and count(parameter)=1 and parameter[1][@type='com.lanverex.widget.edittext.AutofitHelper.OnTextSizeChangeListener']]"
		[Register ("addOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetAddOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_Handler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper AddOnTextSizeChangeListener (global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener p0)
		{
			if (id_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ == IntPtr.Zero)
				id_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ = JNIEnv.GetMethodID (class_ref, "addOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener goes into the argument slot as a JValue built from the managed
				// wrapper, which is passed to Java as its object reference.
				__args [0] = new JValue (p0);
				global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret;
				// The returned Java reference is taken over with TransferLocalRef, so the managed
				// wrapper owns that local reference. The AutofitHelper return type lets calls be
				// chained on the result.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_addOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The static method IDs are cached per overload, because JNI tells the three create
		/// methods apart only by their full signatures.
		/// </summary>
		static IntPtr id_create_Landroid_widget_TextView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register ("create", "(Landroid/widget/TextView;)Lcom/lanverex/widget/edittext/AutofitHelper;", "")]
		public static unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper Create (global::Android.Widget.TextView p0)
		{
			// GetStaticMethodID is required for Java static methods. An ID from GetMethodID would
			// not be valid for CallStaticObjectMethod.
			if (id_create_Landroid_widget_TextView_ == IntPtr.Zero)
				id_create_Landroid_widget_TextView_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/widget/TextView;)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Static calls target class_ref instead of an instance handle. No GetType check or
				// non-virtual branch is needed, because there is no instance to dispatch on and
				// the Register attribute has no connector.
				global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_widget_TextView_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register ("create", "(Landroid/widget/TextView;Landroid/util/AttributeSet;)Lcom/lanverex/widget/edittext/AutofitHelper;", "")]
		public static unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper Create (global::Android.Widget.TextView p0, global::Android.Util.IAttributeSet p1)
		{
			// The two-argument form adds an attribute set after the TextView. Argument order in
			// __args has to follow "(Landroid/widget/TextView;Landroid/util/AttributeSet;)".
			if (id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/widget/TextView;Landroid/util/AttributeSet;)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				// Two slots: index 0 holds the TextView and index 1 holds the attribute set,
				// matching the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register ("create", "(Landroid/widget/TextView;Landroid/util/AttributeSet;I)Lcom/lanverex/widget/edittext/AutofitHelper;", "")]
		public static unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper Create (global::Android.Widget.TextView p0, global::Android.Util.IAttributeSet p1, int p2)
		{
			// The three-argument overload adds a trailing int to the signature "(…;I)". That int
			// is passed to Java as given, with no checking on this side.
			if (id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_I = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/widget/TextView;Landroid/util/AttributeSet;I)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				// Three slots, filled as TextView, attribute set and int, in the order the
				// signature lists them.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_widget_TextView_Landroid_util_AttributeSet_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for RemoveOnTextSizeChangeListener. It mirrors the add path, with a delegate
		/// that takes the listener handle and returns an object handle.
		/// </summary>
		static Delegate cb_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_;
		static Delegate GetRemoveOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_Handler ()
		{
			if (cb_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ == null)
				cb_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_);
			return cb_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_;
		}

		static IntPtr n_RemoveOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is resolved exactly as in the add callback. A given Java
			// listener object therefore maps to the same managed wrapper for both add and remove
			// calls.
			global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret = __this.RemoveOnTextSizeChangeListener (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='removeOnTextSizeChangeListener' and count(parameter)=1 and parameter[1][@type='com.lanverex.widget.edittext.AutofitHelper.OnTextSizeChangeListener']]"
		[Register ("removeOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetRemoveOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_Handler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper RemoveOnTextSizeChangeListener (global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener p0)
		{
			// The remove method has its own cached ID, even though its signature shape matches
			// addOnTextSizeChangeListener; only the Java method name differs.
			if (id_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ == IntPtr.Zero)
				id_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Lanverex.Widget.Edittext.AutofitHelper __ret;
				// Dispatch and ownership follow AddOnTextSizeChangeListener: a virtual or
				// non-virtual call by exact type, with the returned local reference transferred to
				// the managed wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_removeOnTextSizeChangeListener_Lcom_lanverex_widget_edittext_AutofitHelper_OnTextSizeChangeListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeOnTextSizeChangeListener", "(Lcom/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener;)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// setEnabled is bound as a method rather than as a setter on IsEnabled because its Java
		/// signature returns an AutofitHelper, and a C# property setter cannot return a value.
		/// </summary>
		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static IntPtr n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetEnabled so that a managed override runs, then hands its
			// AutofitHelper result back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetEnabled (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabled", "(Z)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetEnabled_ZHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetEnabled (bool p0)
		{
			// The signature "(Z)L…AutofitHelper;" takes a boolean and returns the helper type,
			// which is why the result is wrapped with GetObject below.
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches wrap the returned reference with TransferLocalRef. They differ
				// only in whether Java dispatch is virtual or pinned to ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabled", "(Z)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setMaxLines_I;
#pragma warning disable 0169
		static Delegate GetSetMaxLines_IHandler ()
		{
			// Delegate for the int-argument setMaxLines. Java passes the int through unchanged to
			// the managed SetMaxLines.
			if (cb_setMaxLines_I == null)
				cb_setMaxLines_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMaxLines_I);
			return cb_setMaxLines_I;
		}

		static IntPtr n_SetMaxLines_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMaxLines (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setMaxLines_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setMaxLines' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxLines", "(I)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetMaxLines_IHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetMaxLines (int p0)
		{
			// Uses signature "(I)L…AutofitHelper;". Any int value is forwarded, and range handling
			// happens only on the Java side.
			if (id_setMaxLines_I == IntPtr.Zero)
				id_setMaxLines_I = JNIEnv.GetMethodID (class_ref, "setMaxLines", "(I)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setMaxLines_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxLines", "(I)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// First of two setMaxTextSize overloads. Each overload keeps its own connector delegate
		/// and method ID, keyed by its JNI signature.
		/// </summary>
		static Delegate cb_setMaxTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_FHandler ()
		{
			if (cb_setMaxTextSize_F == null)
				cb_setMaxTextSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single, IntPtr>) n_SetMaxTextSize_F);
			return cb_setMaxTextSize_F;
		}

		static IntPtr n_SetMaxTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMaxTextSize (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the float-only overload "(F)…". Mixing it up with id_setMaxTextSize_IF would call
		/// Java with the wrong argument layout.
		/// </summary>
		static IntPtr id_setMaxTextSize_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setMaxTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxTextSize", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetMaxTextSize_FHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetMaxTextSize (float p0)
		{
			if (id_setMaxTextSize_F == IntPtr.Zero)
				id_setMaxTextSize_F = JNIEnv.GetMethodID (class_ref, "setMaxTextSize", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setMaxTextSize_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTextSize", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the (int, float) overload of setMaxTextSize. The Func lists the int before
		/// the float, as the Java signature does.
		/// </summary>
		static Delegate cb_setMaxTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_IFHandler ()
		{
			if (cb_setMaxTextSize_IF == null)
				cb_setMaxTextSize_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, Single, IntPtr>) n_SetMaxTextSize_IF);
			return cb_setMaxTextSize_IF;
		}

		static IntPtr n_SetMaxTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both Java arguments in their original order to the managed two-argument
			// SetMaxTextSize overload.
			return JNIEnv.ToLocalJniHandle (__this.SetMaxTextSize (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_setMaxTextSize_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setMaxTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setMaxTextSize", "(IF)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetMaxTextSize_IFHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetMaxTextSize (int p0, float p1)
		{
			if (id_setMaxTextSize_IF == IntPtr.Zero)
				id_setMaxTextSize_IF = JNIEnv.GetMethodID (class_ref, "setMaxTextSize", "(IF)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				// Slot 0 holds the int and slot 1 the float, matching "(IF)". Swapping them would
				// hand Java misread values.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setMaxTextSize_IF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTextSize", "(IF)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// setMinTextSize mirrors setMaxTextSize: a float-only overload here and an (int, float)
		/// overload below, each with its own cached delegate.
		/// </summary>
		static Delegate cb_setMinTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_FHandler ()
		{
			if (cb_setMinTextSize_F == null)
				cb_setMinTextSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single, IntPtr>) n_SetMinTextSize_F);
			return cb_setMinTextSize_F;
		}

		static IntPtr n_SetMinTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMinTextSize (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setMinTextSize_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setMinTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMinTextSize", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetMinTextSize_FHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetMinTextSize (float p0)
		{
			// Signature "(F)L…AutofitHelper;". The returned helper is wrapped with
			// TransferLocalRef, as in the other setters.
			if (id_setMinTextSize_F == IntPtr.Zero)
				id_setMinTextSize_F = JNIEnv.GetMethodID (class_ref, "setMinTextSize", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setMinTextSize_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTextSize", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the two-argument setMinTextSize, shaped like its setMaxTextSize
		/// counterpart.
		/// </summary>
		static Delegate cb_setMinTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_IFHandler ()
		{
			if (cb_setMinTextSize_IF == null)
				cb_setMinTextSize_IF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, Single, IntPtr>) n_SetMinTextSize_IF);
			return cb_setMinTextSize_IF;
		}

		static IntPtr n_SetMinTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMinTextSize (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_setMinTextSize_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setMinTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setMinTextSize", "(IF)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetMinTextSize_IFHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetMinTextSize (int p0, float p1)
		{
			if (id_setMinTextSize_IF == IntPtr.Zero)
				id_setMinTextSize_IF = JNIEnv.GetMethodID (class_ref, "setMinTextSize", "(IF)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				// Two slots, int then float, following "(IF)" exactly as SetMaxTextSize(int,
				// float) does.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setMinTextSize_IF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTextSize", "(IF)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setPrecision. It is the only writer of the value that the read-only
		/// Precision property returns.
		/// </summary>
		static Delegate cb_setPrecision_F;
#pragma warning disable 0169
		static Delegate GetSetPrecision_FHandler ()
		{
			if (cb_setPrecision_F == null)
				cb_setPrecision_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single, IntPtr>) n_SetPrecision_F);
			return cb_setPrecision_F;
		}

		static IntPtr n_SetPrecision_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPrecision (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setPrecision_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setPrecision' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setPrecision", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;", "GetSetPrecision_FHandler")]
		public virtual unsafe global::Com.Lanverex.Widget.Edittext.AutofitHelper SetPrecision (float p0)
		{
			// Looks up "setPrecision" with one float argument and a helper return value, cached in
			// id_setPrecision_F.
			if (id_setPrecision_F == IntPtr.Zero)
				id_setPrecision_F = JNIEnv.GetMethodID (class_ref, "setPrecision", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallObjectMethod  (Handle, id_setPrecision_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrecision", "(F)Lcom/lanverex/widget/edittext/AutofitHelper;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// An Action delegate because setTextSize(int, float) returns void, unlike the min/max size
		/// setters that return the helper.
		/// </summary>
		static Delegate cb_setTextSize_IF;
#pragma warning disable 0169
		static Delegate GetSetTextSize_IFHandler ()
		{
			if (cb_setTextSize_IF == null)
				cb_setTextSize_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, Single>) n_SetTextSize_IF);
			return cb_setTextSize_IF;
		}

		static void n_SetTextSize_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Lanverex.Widget.Edittext.AutofitHelper __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed two-argument SetTextSize, so an override in a subclass handles
			// Java-originated calls. Nothing is returned to Java.
			__this.SetTextSize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setTextSize_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/class[@name='AutofitHelper']/method[@name='setTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setTextSize", "(IF)V", "GetSetTextSize_IFHandler")]
		public virtual unsafe void SetTextSize (int p0, float p1)
		{
			// Signature "(IF)V". It is separate from id_setTextSize_F, which backs the
			// single-argument TextSize setter.
			if (id_setTextSize_IF == IntPtr.Zero)
				id_setTextSize_IF = JNIEnv.GetMethodID (class_ref, "setTextSize", "(IF)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A void call, so there is no result to wrap. The choice between virtual and
				// non-virtual dispatch follows the same rule as every other instance member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextSize_IF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSize", "(IF)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanverex.widget.edittext']/interface[@name='AutofitHelper.OnTextSizeChangeListener']"
		[Register ("com/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener", "", "Com.Lanverex.Widget.Edittext.AutofitHelper/IOnTextSizeChangeListenerInvoker")]
		public interface IOnTextSizeChangeListener : IJavaObject, IDisposable {


			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanverex.widget.edittext']/interface[@name='AutofitHelper.OnTextSizeChangeListener']/method[@name='onTextSizeChange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("onTextSizeChange", "(FF)V", "GetOnTextSizeChange_FFHandler:Com.Lanverex.Widget.Edittext.AutofitHelper/IOnTextSizeChangeListenerInvoker, RalneVik")]
			void OnTextSizeChange (float p0, float p1);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer.
		/// DoNotGenerateAcw means no Java-side wrapper class is produced for this managed type.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener", DoNotGenerateAcw=true)]
		internal class IOnTextSizeChangeListenerInvoker : global::Java.Lang.Object, IOnTextSizeChangeListener {

			/// <summary>
			/// Interface class reference, resolved once when the type initializes. Validate uses it
			/// to check that an incoming handle really implements the listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanverex/widget/edittext/AutofitHelper$OnTextSizeChangeListener");
			/// <summary>
			/// Per-instance reference to the wrapped object's concrete Java class. It is a global
			/// reference owned by this invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnTextSizeChangeListenerInvoker); }
			}

			/// <summary>
			/// Resolves a handle to an IOnTextSizeChangeListener, reusing an existing managed peer
			/// where one exists, with the given transfer rule.
			/// </summary>
			public static IOnTextSizeChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnTextSizeChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle whose object does
			/// not implement the interface never becomes a wrapper. An InvalidCastException reports
			/// the object's actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanverex.widget.edittext.AutofitHelper.OnTextSizeChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check guards against releasing the reference twice. Resetting the field
				// afterwards makes a second Dispose call skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The base constructor receives the handle only after Validate accepts it, so every
			/// invoker wraps an object of the listener type.
			/// </summary>
			public IOnTextSizeChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid while the current
				// native frame is active. It is promoted to a global reference that lasts as long
				// as the invoker, and the local reference is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector named in the interface method's Register attribute. It lets Java call
			/// onTextSizeChange on a managed class that implements IOnTextSizeChangeListener.
			/// </summary>
			static Delegate cb_onTextSizeChange_FF;
#pragma warning disable 0169
			static Delegate GetOnTextSizeChange_FFHandler ()
			{
				if (cb_onTextSizeChange_FF == null)
					cb_onTextSizeChange_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTextSizeChange_FF);
				return cb_onTextSizeChange_FF;
			}

			static void n_OnTextSizeChange_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				// Resolves the Java receiver to its managed implementation, without taking
				// ownership, and calls OnTextSizeChange with both float values in their original
				// order.
				global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Lanverex.Widget.Edittext.AutofitHelper.IOnTextSizeChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTextSizeChange (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up against this
			/// object's concrete class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_onTextSizeChange_FF;
			public unsafe void OnTextSizeChange (float p0, float p1)
			{
				// The lookup is lazy on first call and uses "(FF)V": two floats and no result.
				if (id_onTextSizeChange_FF == IntPtr.Zero)
					id_onTextSizeChange_FF = JNIEnv.GetMethodID (class_ref, "onTextSizeChange", "(FF)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Always a virtual call. The invoker wraps only Java objects, so Java's own
				// dispatch picks the implementation, and no non-virtual branch is needed here.
				JNIEnv.CallVoidMethod (Handle, id_onTextSizeChange_FF, __args);
			}

		}

	}
}
