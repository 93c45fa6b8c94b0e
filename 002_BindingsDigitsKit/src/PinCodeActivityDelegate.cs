/*
 * Wraps a Java delegate object that returns an int layout ID, is initialised with an Activity and
 * a Bundle, and judges a Bundle valid or not. The LayoutId property calls Java's getLayoutId.
 * Static n_ methods receive calls from Java and forward them to the managed LayoutId, Init and
 * IsValid, so C# overrides take part. Each n_ method's delegate is built once and cached in a
 * static field.
 */
using System;

using System.Collections.Concurrent;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeActivityDelegate']"
	[global::Android.Runtime.RegisterAttribute ("com/digits/sdk/android/PinCodeActivityDelegate", DoNotGenerateAcw=true)]
	internal partial class PinCodeActivityDelegate : global::Bindings.DigitsKit.DigitsActivityDelegateImpl {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/PinCodeActivityDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PinCodeActivityDelegate); }
		}

		protected PinCodeActivityDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate Java uses to reach n_GetLayoutId; it stays null until
		/// GetGetLayoutIdHandler first runs.
		/// </summary>
		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			return cb_getLayoutId;
		}

		/// <summary>
		/// Returns the managed LayoutId, so a C# override's value is what Java receives.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			PinCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PinCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutId;
		}
#pragma warning restore 0169

		static IntPtr id_getLayoutId;
		/// <summary>
		/// Overrides the base LayoutId; the getter calls Java getLayoutId, with the method ID
		/// cached after the first lookup.
		/// </summary>
		public override unsafe int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='PinCodeActivityDelegate']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				try {
					// Makes a virtual call for exactly this type. For subclasses it makes a
					// non-virtual call to this class's Java method, looking the ID up each time,
					// so an override that calls base does not loop back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLayoutId);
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
		/// Wraps the activity and bundle handles without taking ownership and calls Init with them
		/// in Java's order.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			PinCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PinCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_init_Landroid_app_Activity_Landroid_os_Bundle_;

		/// <summary>
		/// Holds the delegate Java uses to reach n_IsValid; it stays null until its handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_isValid_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetIsValid_Landroid_os_Bundle_Handler ()
		{
			if (cb_isValid_Landroid_os_Bundle_ == null)
				cb_isValid_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Landroid_os_Bundle_);
			return cb_isValid_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Returns IsValid's result straight to the Java caller as the JNI boolean.
		/// </summary>
		static bool n_IsValid_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PinCodeActivityDelegate __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.PinCodeActivityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isValid_Landroid_os_Bundle_;
	}
}
