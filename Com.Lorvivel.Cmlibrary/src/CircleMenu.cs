//
// CircleMenu.cs
// Prevent the definition of a default constructor because the Java class does not have one
namespace Com.Lorvivel.Cmlibrary {
	using System;
	using Android.Content;
	using Android.Graphics;
	using Android.Graphics.Drawables;
	using Android.Runtime;
	using Android.Util;
	using Android.Views;

	/// <summary>
	/// Exposes an existing Java view class to managed code. DoNotGenerateAcw = true means no Java
	/// wrapper class is produced for CircleMenu itself, so an instance created with this exact type
	/// is a plain instance of the Java class. Each public member forwards through JNI. Managed
	/// subclasses get their own Java wrapper, and that wrapper calls back into the n_ methods
	/// through the handlers named in each Register attribute.
	/// </summary>
	[Register ("com/lorvivel/cmlibrary/CircleMenu", DoNotGenerateAcw = true)]
	public class CircleMenu : View {
		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up. It stays IntPtr.Zero
		/// until the first access, and every later access reuses the stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field caches one JNI method ID. It stays IntPtr.Zero until the member that
		/// needs it first runs, then keeps the ID that GetMethodID returned.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Each cb_ field caches the delegate that one Get...Handler method builds. The field stays
		/// null until the handler is first asked for, so each delegate is created at most once.
		/// </summary>
		static Delegate cb_isOpened;
		static IntPtr id_isOpened;
		static Delegate cb_addSubMenu_ILandroid_graphics_Bitmap_;
		static IntPtr id_addSubMenu_ILandroid_graphics_Bitmap_;
		static Delegate cb_addSubMenu_ILandroid_graphics_drawable_Drawable_;
		static IntPtr id_addSubMenu_ILandroid_graphics_drawable_Drawable_;
		static Delegate cb_addSubMenu_II;
		static IntPtr id_addSubMenu_II;
		static Delegate cb_closeMenu;
		static IntPtr id_closeMenu;
		static Delegate cb_openMenu;
		static IntPtr id_openMenu;
		static Delegate cb_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		static IntPtr id_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		static Delegate cb_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		static IntPtr id_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_setMainMenu_III;
		static IntPtr id_setMainMenu_III;
		static Delegate cb_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_;
		static IntPtr id_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_;
		static Delegate cb_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_;
		static IntPtr id_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_;

		/// <summary>
		/// Passes java_class_handle by ref, so FindClass fills it on the first call and returns the
		/// stored handle after that. Every method ID lookup in this class goes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/lorvivel/cmlibrary/CircleMenu", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, this decides how each member dispatches. When the runtime
		/// type is exactly CircleMenu, calls go to the Java method virtually; otherwise they go
		/// nonvirtually to this class's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CircleMenu); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. transfer
		/// tells the base class whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected CircleMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet. The body creates it and
		/// attaches it with SetHandle.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CircleMenu (Context p0, IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// creating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are packed into a stack buffer of JValue. The Context and
			// attribute-set values carry Java references; the int is passed by value.
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			// For a managed subclass, the Java object is created from the Java type registered for
			// GetType(), not from CircleMenu. This lets Java-side calls on overridden members
			// reach the subclass through the n_ callbacks.
			if (GetType () != typeof (CircleMenu)) {
				// Creation happens in two steps: StartCreateInstance allocates the object and
				// SetHandle attaches it, then FinishCreateInstance runs the Java constructor.
				// Handle is therefore already set on this wrapper while the constructor runs.
				// TransferLocalRef hands the returned local reference to the wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args);
				return;
			}

			// The constructor ID is looked up only on the first exact-type construction and is
			// reused for every later one.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
			// Keeps p0 and p1 reachable until the JNI calls return, so their Java references in
			// args cannot be released mid-call. p2 is an int and needs no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Same creation path as the three-argument constructor, with a two-slot argument buffer
		/// and its own cached constructor ID.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CircleMenu (Context p0, IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			if (GetType () != typeof (CircleMenu)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Same creation path again, with a single Context argument. Only p0 needs to be kept
		/// alive.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CircleMenu (Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () != typeof (CircleMenu)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// The Register attribute on IsOpened names this method. It wraps n_IsOpened in a delegate
		/// through JNINativeWrapper on the first call and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetIsOpenedHandler ()
		{
			if (cb_isOpened == null)
				cb_isOpened = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpened);
			return cb_isOpened;
		}

		/// <summary>
		/// Entry point from Java when a subclass's Java wrapper calls isOpened. It finds the
		/// managed instance for native__this without taking ownership, then reads the virtual
		/// property so any managed override runs.
		/// </summary>
		static bool n_IsOpened (IntPtr jnienv, IntPtr native__this)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return instance.IsOpened;
		}

		/// <summary>
		/// Calls isOpened through JNI.
		/// </summary>
		public virtual bool IsOpened {
			[Register ("isOpened", "()Z", "GetIsOpenedHandler")]
			get {
				if (id_isOpened == IntPtr.Zero)
					id_isOpened = JNIEnv.GetMethodID (class_ref, "isOpened", "()Z");
				// For an exact CircleMenu, a normal virtual call is used. For subclasses, the
				// nonvirtual call on ThresholdClass runs the Java class's own isOpened. A virtual
				// call there would reach the subclass wrapper, return through n_IsOpened into an
				// override that calls base, and loop. The method ID on the nonvirtual branch is
				// looked up on every call and is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOpened);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpened", "()Z"));
			}
		}

		/// <summary>
		/// Builds and caches the callback delegate for the Bitmap overload of AddSubMenu, named in
		/// that overload's Register attribute.
		/// </summary>
		static Delegate GetAddSubMenu_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addSubMenu_ILandroid_graphics_Bitmap_ == null)
				cb_addSubMenu_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddSubMenu_ILandroid_graphics_Bitmap_);
			return cb_addSubMenu_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap reference without taking ownership and calls the virtual
		/// AddSubMenu. The returned CircleMenu is converted to a local JNI handle, which is what
		/// Java receives as the return value.
		/// </summary>
		static IntPtr n_AddSubMenu_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap p1 = Java.Lang.Object.GetObject<Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.AddSubMenu (p0, p1));
		}

		/// <summary>
		/// Sends an int and a Bitmap to Java's addSubMenu and wraps the returned Java CircleMenu.
		/// The wrapper takes ownership of the returned local reference. Dispatch follows the same
		/// exact-type versus subclass rule as IsOpened.
		/// </summary>
		[Register ("addSubMenu", "(ILandroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetAddSubMenu_ILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe CircleMenu AddSubMenu (int p0, Bitmap p1)
		{
			if (id_addSubMenu_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addSubMenu_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addSubMenu", "(ILandroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			CircleMenu result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_addSubMenu_ILandroid_graphics_Bitmap_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSubMenu", "(ILandroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Bitmap wrapper alive until Java has returned, because args holds its raw
			// reference.
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Builds and caches the callback delegate for the Drawable overload of AddSubMenu.
		/// </summary>
		static Delegate GetAddSubMenu_ILandroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_addSubMenu_ILandroid_graphics_drawable_Drawable_ == null)
				cb_addSubMenu_ILandroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddSubMenu_ILandroid_graphics_drawable_Drawable_);
			return cb_addSubMenu_ILandroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Same conversion as the Bitmap callback, except the second argument is wrapped as a
		/// Drawable.
		/// </summary>
		static IntPtr n_AddSubMenu_ILandroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Drawable p1 = Java.Lang.Object.GetObject<Drawable> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.AddSubMenu (p0, p1));
		}

		/// <summary>
		/// Same path as the Bitmap overload. The overloads differ only in the Java signature
		/// string, so the selected Java method depends on the argument type, not the name.
		/// </summary>
		[Register ("addSubMenu", "(ILandroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetAddSubMenu_ILandroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe CircleMenu AddSubMenu (int p0, Drawable p1)
		{
			if (id_addSubMenu_ILandroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_addSubMenu_ILandroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "addSubMenu", "(ILandroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			CircleMenu result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_addSubMenu_ILandroid_graphics_drawable_Drawable_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSubMenu", "(ILandroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Drawable wrapper alive until after the JNI call.
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Builds and caches the callback delegate for the two-int overload of AddSubMenu.
		/// </summary>
		static Delegate GetAddSubMenu_IIHandler ()
		{
			if (cb_addSubMenu_II == null)
				cb_addSubMenu_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_AddSubMenu_II);
			return cb_addSubMenu_II;
		}

		/// <summary>
		/// Both arguments arrive as plain ints, so only the instance needs looking up.
		/// </summary>
		static IntPtr n_AddSubMenu_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.AddSubMenu (p0, p1));
		}

		/// <summary>
		/// Both arguments are ints, so no references go into args and no KeepAlive follows the
		/// call. The result is returned straight from whichever dispatch branch runs.
		/// </summary>
		[Register ("addSubMenu", "(II)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetAddSubMenu_IIHandler")]
		public virtual unsafe CircleMenu AddSubMenu (int p0, int p1)
		{
			if (id_addSubMenu_II == IntPtr.Zero)
				id_addSubMenu_II = JNIEnv.GetMethodID (class_ref, "addSubMenu", "(II)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_addSubMenu_II, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSubMenu", "(II)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds and caches the callback delegate for CloseMenu.
		/// </summary>
		static Delegate GetCloseMenuHandler ()
		{
			if (cb_closeMenu == null)
				cb_closeMenu = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseMenu);
			return cb_closeMenu;
		}

		/// <summary>
		/// Java-to-managed entry for closeMenu. It takes no arguments and returns nothing, so it
		/// only looks up the instance and calls the virtual method.
		/// </summary>
		static void n_CloseMenu (IntPtr jnienv, IntPtr native__this)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.CloseMenu ();
		}

		/// <summary>
		/// Calls Java's closeMenu, virtually for an exact CircleMenu and nonvirtually on
		/// ThresholdClass for subclasses, so an override that calls base does not re-enter itself.
		/// </summary>
		[Register ("closeMenu", "()V", "GetCloseMenuHandler")]
		public virtual void CloseMenu ()
		{
			if (id_closeMenu == IntPtr.Zero)
				id_closeMenu = JNIEnv.GetMethodID (class_ref, "closeMenu", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_closeMenu);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeMenu", "()V"));
		}

		/// <summary>
		/// Builds and caches the callback delegate for OpenMenu.
		/// </summary>
		static Delegate GetOpenMenuHandler ()
		{
			if (cb_openMenu == null)
				cb_openMenu = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenMenu);
			return cb_openMenu;
		}

		/// <summary>
		/// Java-to-managed entry for openMenu, shaped like n_CloseMenu.
		/// </summary>
		static void n_OpenMenu (IntPtr jnienv, IntPtr native__this)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.OpenMenu ();
		}

		/// <summary>
		/// Calls Java's openMenu using the same dispatch rule as CloseMenu.
		/// </summary>
		[Register ("openMenu", "()V", "GetOpenMenuHandler")]
		public virtual void OpenMenu ()
		{
			if (id_openMenu == IntPtr.Zero)
				id_openMenu = JNIEnv.GetMethodID (class_ref, "openMenu", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_openMenu);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openMenu", "()V"));
		}

		/// <summary>
		/// Builds and caches the callback delegate for the two-Bitmap overload of SetMainMenu.
		/// </summary>
		static Delegate GetSetMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_SetMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps both incoming Bitmap references without taking ownership, calls the virtual
		/// SetMainMenu, and returns its result to Java as a local handle.
		/// </summary>
		static IntPtr n_SetMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap p1 = Java.Lang.Object.GetObject<Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			Bitmap p2 = Java.Lang.Object.GetObject<Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.SetMainMenu (p0, p1, p2));
		}

		/// <summary>
		/// Passes an int and two Bitmaps to Java's setMainMenu and wraps the returned CircleMenu
		/// with ownership of the local reference.
		/// </summary>
		[Register ("setMainMenu", "(ILandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetSetMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe CircleMenu SetMainMenu (int p0, Bitmap p1, Bitmap p2)
		{
			if (id_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setMainMenu", "(ILandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			CircleMenu result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_setMainMenu_ILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainMenu", "(ILandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
			// Both Bitmap wrappers are kept alive until Java returns, because args holds a raw
			// reference to each.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		/// <summary>
		/// Builds and caches the callback delegate for the two-Drawable overload of SetMainMenu.
		/// </summary>
		static Delegate GetSetMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_SetMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_);
			return cb_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Same conversion as the Bitmap callback, with both reference arguments wrapped as
		/// Drawable.
		/// </summary>
		static IntPtr n_SetMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Drawable p1 = Java.Lang.Object.GetObject<Drawable> (native_p1, JniHandleOwnership.DoNotTransfer);
			Drawable p2 = Java.Lang.Object.GetObject<Drawable> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.SetMainMenu (p0, p1, p2));
		}

		/// <summary>
		/// Same path as the Bitmap overload. The Java signature string selects the Drawable version
		/// of setMainMenu.
		/// </summary>
		[Register ("setMainMenu", "(ILandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetSetMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe CircleMenu SetMainMenu (int p0, Drawable p1, Drawable p2)
		{
			if (id_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setMainMenu", "(ILandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			CircleMenu result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_setMainMenu_ILandroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainMenu", "(ILandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
			// Keeps both Drawable wrappers alive until after the JNI call.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return result;
		}

		/// <summary>
		/// Builds and caches the callback delegate for the three-int overload of SetMainMenu.
		/// </summary>
		static Delegate GetSetMainMenu_IIIHandler ()
		{
			if (cb_setMainMenu_III == null)
				cb_setMainMenu_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetMainMenu_III);
			return cb_setMainMenu_III;
		}

		/// <summary>
		/// All three arguments are ints, so they are passed on directly.
		/// </summary>
		static IntPtr n_SetMainMenu_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.SetMainMenu (p0, p1, p2));
		}

		/// <summary>
		/// Passes three ints to Java. Because none is a reference, there is nothing to keep alive
		/// after the call.
		/// </summary>
		[Register ("setMainMenu", "(III)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetSetMainMenu_IIIHandler")]
		public virtual unsafe CircleMenu SetMainMenu (int p0, int p1, int p2)
		{
			if (id_setMainMenu_III == IntPtr.Zero)
				id_setMainMenu_III = JNIEnv.GetMethodID (class_ref, "setMainMenu", "(III)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_setMainMenu_III, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainMenu", "(III)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds and caches the callback delegate for SetOnMenuSelectedListener.
		/// </summary>
		static Delegate GetSetOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_Handler ()
		{
			if (cb_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_ == null)
				cb_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_);
			return cb_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_;
		}

		/// <summary>
		/// Wraps the incoming Java listener as IOnMenuSelectedListener without taking ownership,
		/// then calls the virtual setter and returns its result as a local handle.
		/// </summary>
		static IntPtr n_SetOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnMenuSelectedListener p0 = Java.Lang.Object.GetObject<IOnMenuSelectedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.SetOnMenuSelectedListener (p0));
		}

		/// <summary>
		/// The listener must be a Java-backed object, because JValue(p0) passes its Java reference
		/// to setOnMenuSelectedListener. The returned CircleMenu is wrapped with ownership of the
		/// local reference.
		/// </summary>
		[Register ("setOnMenuSelectedListener", "(Lcom/lorvivel/cmlibrary/OnMenuSelectedListener;)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetSetOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_Handler")]
		public virtual unsafe CircleMenu SetOnMenuSelectedListener (IOnMenuSelectedListener p0)
		{
			if (id_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_ == IntPtr.Zero)
				id_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_ = JNIEnv.GetMethodID (class_ref, "setOnMenuSelectedListener", "(Lcom/lorvivel/cmlibrary/OnMenuSelectedListener;)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			CircleMenu result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_setOnMenuSelectedListener_Lcom_lorvivel_cmlibrary_OnMenuSelectedListener_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMenuSelectedListener", "(Lcom/lorvivel/cmlibrary/OnMenuSelectedListener;)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
			// Keeps the listener wrapper alive until the call returns, since args holds only its
			// raw reference.
			GC.KeepAlive (p0);
			return result;
		}

		/// <summary>
		/// Builds and caches the callback delegate for SetOnMenuStatusChangeListener.
		/// </summary>
		static Delegate GetSetOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_Handler ()
		{
			if (cb_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_ == null)
				cb_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_);
			return cb_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_;
		}

		/// <summary>
		/// Wraps the incoming Java listener as IOnMenuStatusChangeListener without taking ownership
		/// and forwards to the virtual setter.
		/// </summary>
		static IntPtr n_SetOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CircleMenu instance = Java.Lang.Object.GetObject<CircleMenu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnMenuStatusChangeListener p0 = Java.Lang.Object.GetObject<IOnMenuStatusChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (instance.SetOnMenuStatusChangeListener (p0));
		}

		/// <summary>
		/// Same path as SetOnMenuSelectedListener, targeting Java's setOnMenuStatusChangeListener
		/// with its own cached method ID.
		/// </summary>
		[Register ("setOnMenuStatusChangeListener", "(Lcom/lorvivel/cmlibrary/OnMenuStatusChangeListener;)Lcom/lorvivel/cmlibrary/CircleMenu;", "GetSetOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_Handler")]
		public virtual unsafe CircleMenu SetOnMenuStatusChangeListener (IOnMenuStatusChangeListener p0)
		{
			if (id_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_ == IntPtr.Zero)
				id_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnMenuStatusChangeListener", "(Lcom/lorvivel/cmlibrary/OnMenuStatusChangeListener;)Lcom/lorvivel/cmlibrary/CircleMenu;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			CircleMenu result;
			if (GetType () == ThresholdType)
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallObjectMethod (Handle, id_setOnMenuStatusChangeListener_Lcom_lorvivel_cmlibrary_OnMenuStatusChangeListener_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<CircleMenu> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMenuStatusChangeListener", "(Lcom/lorvivel/cmlibrary/OnMenuStatusChangeListener;)Lcom/lorvivel/cmlibrary/CircleMenu;"), args), JniHandleOwnership.TransferLocalRef);
			// Keeps the status listener wrapper alive until Java has returned.
			GC.KeepAlive (p0);
			return result;
		}
	}
}
