/*
 * Binds the Java helper behind the login-code screen, which supplies the layout, initialises the
 * screen from an Activity and a Bundle, checks a Bundle and sets up SMS intercept on an EditText.
 * Java reaches C# overrides through the static n_ methods. Each is reached through a delegate that
 * its Get...Handler method creates once and caches. Each wraps the raw JNI handles as managed
 * objects without taking ownership and forwards to the instance member. LayoutId works in the
 * other direction, calling the Java getter.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='LoginCodeActivityDelegate']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/LoginCodeActivityDelegate", DoNotGenerateAcw=true)]
	internal partial class LoginCodeActivityDelegate : global::Bindings.DigitsKit.DigitsActivityDelegateImpl {
		internal static new IntPtr java_class_handle;

		protected LoginCodeActivityDelegate (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/LoginCodeActivityDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginCodeActivityDelegate); }
		}

		/// <summary>
		/// Kept in a static field, so one delegate serves every instance and every registration.
		/// </summary>
		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			// The delegate is created only on the first request; later requests return the stored
			// one.
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			return cb_getLayoutId;
		}

		/// <summary>
		/// Entry point from Java. It finds the C# wrapper for native__this and returns its
		/// LayoutId, so a subclass override decides the value Java gets.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.LoginCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutId;
		}
#pragma warning restore 0169

		static IntPtr id_getLayoutId;

		/// <summary>
		/// Reads the layout resource ID from the Java object. The method ID is resolved on first
		/// use and cached in id_getLayoutId for all instances.
		/// </summary>
		public override unsafe int LayoutId {
			[global::Android.Runtime.Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				try {
					// When the type is exactly this class, a normal virtual Java call is made. For
					// a C# subclass, a nonvirtual call runs this class's own Java getLayoutId, so
					// base.LayoutId inside an override does not loop back into n_GetLayoutId.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLayoutId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayoutId", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_init_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Activity_Landroid_os_Bundle_);
			return cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Receives the Activity and saved-state Bundle from Java. Both are wrapped with
		/// DoNotTransfer, so the Java caller keeps ownership of the references, and then passed to
		/// Init.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Bindings.DigitsKit.LoginCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_app_Activity_Landroid_os_Bundle_;

		static Delegate cb_isValid_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetIsValid_Landroid_os_Bundle_Handler ()
		{
			if (cb_isValid_Landroid_os_Bundle_ == null)
				cb_isValid_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Landroid_os_Bundle_);
			return cb_isValid_Landroid_os_Bundle_;
		}

		/// <summary>
		/// IsValid's answer for the Bundle goes straight back to Java as the JNI boolean result.
		/// </summary>
		static bool n_IsValid_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.LoginCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isValid_Landroid_os_Bundle_;

		static Delegate cb_setUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_;
#pragma warning disable 0169
		static Delegate GetSetUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_Handler ()
		{
			if (cb_setUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_ == null)
				cb_setUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_);
			return cb_setUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_;
		}

		/// <summary>
		/// Wraps the Activity and the EditText as borrowed references and forwards them to
		/// SetUpSmsIntercept, where a subclass can change the behaviour.
		/// </summary>
		static void n_SetUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Bindings.DigitsKit.LoginCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.LoginCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.EditText p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.EditText> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetUpSmsIntercept (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setUpSmsIntercept_Landroid_app_Activity_Landroid_widget_EditText_;
	}
}
