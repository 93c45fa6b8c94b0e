/*
 * Binds the Java contacts-activity delegate: its setup steps, the description text, the okay and
 * not-now buttons, and the back key. Every Java method has two paths. A managed wrapper calls into
 * Java through a cached method ID, and an n_ callback lets Java reach a managed override through
 * the handler getter named in the Register attribute. Strings are converted at each crossing: a
 * Java string becomes a .NET string coming in, and a new Java string is made going out. The class
 * reference, method IDs and delegates are static and shared by all instances.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/ContactsActivityDelegateImpl", DoNotGenerateAcw = true)]
	internal partial class ContactsActivityDelegateImpl : Java.Lang.Object, IContactsActivityDelegate
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_app_Activity_;
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_digits_sdk_android_ContactsController_Lcom_digits_sdk_android_DigitsEventCollector_;
		/// <summary>
		/// The cb_ fields keep handler delegates reachable while Java holds the native entry points
		/// built from them. The id_ fields cache JNI method IDs and stay IntPtr.Zero until the
		/// first lookup.
		/// </summary>
		static Delegate cb_getApplicationName;
		static IntPtr id_getApplicationName;
		static Delegate cb_getFormattedDescription;
		static IntPtr id_getFormattedDescription;
		static Delegate cb_init;
		static IntPtr id_init;
		static Delegate cb_onBackPressed;
		static IntPtr id_onBackPressed;
		static Delegate cb_setContentView;
		static IntPtr id_setContentView;
		static Delegate cb_setUpDescription_Landroid_widget_TextView_;
		static IntPtr id_setUpDescription_Landroid_widget_TextView_;
		static Delegate cb_setUpNotNowButton_Landroid_widget_Button_;
		static IntPtr id_setUpNotNowButton_Landroid_widget_Button_;
		static Delegate cb_setUpOkayButton_Landroid_widget_Button_;
		static IntPtr id_setUpOkayButton_Landroid_widget_Button_;
		static Delegate cb_setUpViews;
		static IntPtr id_setUpViews;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer decides whether the
		/// passed reference is taken over.
		/// </summary>
		protected ContactsActivityDelegateImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/digits/sdk/android/ContactsActivityDelegateImpl", ref java_class_handle); }
		}

		/// <summary>
		/// With ThresholdType, this lets the members below dispatch virtually when the object is
		/// exactly this binding, and nonvirtually on this Java class when it is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContactsActivityDelegateImpl); }
		}

		static Delegate GetGetApplicationNameHandler ()
		{
			// Created once and cached, so the runtime can register it as the native implementation
			// of getApplicationName for managed subclasses.
			if (cb_getApplicationName == null)
				cb_getApplicationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationName);
			return cb_getApplicationName;
		}

		static IntPtr n_GetApplicationName (IntPtr jnienv, IntPtr native__this)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that reference is handed
			// back to Java as the return value.
			return JNIEnv.NewString (activityDelegate.ApplicationName);
		}

		protected virtual string ApplicationName {
			[Register ("getApplicationName", "()Ljava/lang/String;", "GetGetApplicationNameHandler")]
			get {
				if (id_getApplicationName == IntPtr.Zero)
					id_getApplicationName = JNIEnv.GetMethodID (class_ref, "getApplicationName", "()Ljava/lang/String;");
				// An exact instance gets the normal virtual call. A managed subclass that calls
				// base must go nonvirtual, or the call would come back through its Java wrapper
				// into the override and recur.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetFormattedDescriptionHandler ()
		{
			if (cb_getFormattedDescription == null)
				cb_getFormattedDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormattedDescription);
			return cb_getFormattedDescription;
		}

		static IntPtr n_GetFormattedDescription (IntPtr jnienv, IntPtr native__this)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is the same crossing as in n_GetApplicationName: the override's string becomes
			// a fresh Java string for the Java caller.
			return JNIEnv.NewString (activityDelegate.FormattedDescription);
		}

		protected virtual string FormattedDescription {
			[Register ("getFormattedDescription", "()Ljava/lang/String;", "GetGetFormattedDescriptionHandler")]
			get {
				if (id_getFormattedDescription == IntPtr.Zero)
					id_getFormattedDescription = JNIEnv.GetMethodID (class_ref, "getFormattedDescription", "()Ljava/lang/String;");
				// Dispatch follows the same rule as in ApplicationName. For example, a subclass
				// whose override reads base.FormattedDescription reaches the Java
				// getFormattedDescription through CallNonvirtualObjectMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedDescription), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormattedDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's init call to the managed Init, which runs the peer's override if its
			// type has one.
			activityDelegate.Init ();
		}

		[Register ("init", "()V", "GetInitHandler")]
		public virtual void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			// Without the nonvirtual branch, a base call from an override of Init would loop back
			// into that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_init);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
		}

		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			activityDelegate.OnBackPressed ();
		}

		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		public virtual void OnBackPressed ()
		{
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onBackPressed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBackPressed", "()V"));
		}

		/// <summary>
		/// Like the other getters, this caches one delegate for setContentView so the runtime can
		/// register it once for every subclass.
		/// </summary>
		static Delegate GetSetContentViewHandler ()
		{
			if (cb_setContentView == null)
				cb_setContentView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetContentView);
			return cb_setContentView;
		}

		static void n_SetContentView (IntPtr jnienv, IntPtr native__this)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			activityDelegate.SetContentView ();
		}

		[Register ("setContentView", "()V", "GetSetContentViewHandler")]
		protected virtual void SetContentView ()
		{
			if (id_setContentView == IntPtr.Zero)
				id_setContentView = JNIEnv.GetMethodID (class_ref, "setContentView", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setContentView);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentView", "()V"));
		}

		static Delegate GetSetUpDescription_Landroid_widget_TextView_Handler ()
		{
			if (cb_setUpDescription_Landroid_widget_TextView_ == null)
				cb_setUpDescription_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpDescription_Landroid_widget_TextView_);
			return cb_setUpDescription_Landroid_widget_TextView_;
		}

		static void n_SetUpDescription_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject wraps the same Java TextView reference, so anything an override sets on it
			// shows on the Java side.
			var description = Java.Lang.Object.GetObject<TextView> (native_p0, JniHandleOwnership.DoNotTransfer);
			activityDelegate.SetUpDescription (description);
		}

		static Delegate GetSetUpNotNowButton_Landroid_widget_Button_Handler ()
		{
			if (cb_setUpNotNowButton_Landroid_widget_Button_ == null)
				cb_setUpNotNowButton_Landroid_widget_Button_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpNotNowButton_Landroid_widget_Button_);
			return cb_setUpNotNowButton_Landroid_widget_Button_;
		}

		static void n_SetUpNotNowButton_Landroid_widget_Button_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both button callbacks wrap the Java Button in a managed peer without taking over its
			// reference before calling the override.
			var notNowButton = Java.Lang.Object.GetObject<Button> (native_p0, JniHandleOwnership.DoNotTransfer);
			activityDelegate.SetUpNotNowButton (notNowButton);
		}

		static Delegate GetSetUpOkayButton_Landroid_widget_Button_Handler ()
		{
			if (cb_setUpOkayButton_Landroid_widget_Button_ == null)
				cb_setUpOkayButton_Landroid_widget_Button_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpOkayButton_Landroid_widget_Button_);
			return cb_setUpOkayButton_Landroid_widget_Button_;
		}

		static void n_SetUpOkayButton_Landroid_widget_Button_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var okayButton = Java.Lang.Object.GetObject<Button> (native_p0, JniHandleOwnership.DoNotTransfer);
			activityDelegate.SetUpOkayButton (okayButton);
		}

		static Delegate GetSetUpViewsHandler ()
		{
			if (cb_setUpViews == null)
				cb_setUpViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetUpViews);
			return cb_setUpViews;
		}

		static void n_SetUpViews (IntPtr jnienv, IntPtr native__this)
		{
			var activityDelegate = Java.Lang.Object.GetObject<ContactsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			activityDelegate.SetUpViews ();
		}

		[Register ("setUpViews", "()V", "GetSetUpViewsHandler")]
		protected virtual void SetUpViews ()
		{
			if (id_setUpViews == IntPtr.Zero)
				id_setUpViews = JNIEnv.GetMethodID (class_ref, "setUpViews", "()V");
			// The dispatch rule is the same as for Init: virtual for an exact instance, nonvirtual
			// on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setUpViews);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpViews", "()V"));
		}
	}
}
