/*
 * Binds the Java DigitsAuthButton, a Button that also listens for its own clicks. The protected
 * Digits property returns the button's Digits instance from Java. Each of getDigits, onClick,
 * setAuthTheme and setCallback has a lazily built delegate and an n_ entry point. Through these,
 * Java can reach managed overrides: each entry point wraps the raw JNI references as managed peers
 * and forwards the call. Managed calls to Digits go to Java, virtually when the object is exactly
 * this type and nonvirtually for a subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Util;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsAuthButton']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsAuthButton", DoNotGenerateAcw=true)]
	public partial class DigitsAuthButton : global::Android.Widget.Button, global::Android.Views.View.IOnClickListener {
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		protected DigitsAuthButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the wrapped getDigits callback once built, so each later request reuses it.
		/// </summary>
		static Delegate cb_getDigits;
#pragma warning disable 0169
		static Delegate GetGetDigitsHandler ()
		{
			if (cb_getDigits == null)
				cb_getDigits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigits);
			return cb_getDigits;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Digits. The managed result goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetDigits (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsAuthButton __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsAuthButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Digits);
		}
#pragma warning restore 0169

		static IntPtr id_getDigits;
		/// <summary>
		/// Protected, so only the button and its subclasses can reach the Digits instance.
		/// </summary>
		protected virtual unsafe global::Bindings.DigitsKit.Digits Digits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsAuthButton']/method[@name='getDigits' and count(parameter)=0]"
			[Register ("getDigits", "()Lcom/digits/sdk/android/Digits;", "GetGetDigitsHandler")]
			get {
				// The method id for getDigits is resolved once and cached in id_getDigits.
				if (id_getDigits == IntPtr.Zero)
					id_getDigits = JNIEnv.GetMethodID (class_ref, "getDigits", "()Lcom/digits/sdk/android/Digits;");
				try {
					// A subclass calls the Java getter nonvirtually, so that base.Digits inside an
					// override runs the Java code and does not re-enter the override.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (JNIEnv.CallObjectMethod  (Handle, id_getDigits), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDigits", "()Lcom/digits/sdk/android/Digits;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the wrapped onClick callback that Java calls when a managed subclass overrides
		/// click handling.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
		static IntPtr id_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// The clicked View arrives as a raw reference and is wrapped as a managed View before
		/// OnClick runs.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Bindings.DigitsKit.DigitsAuthButton __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsAuthButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (v);
		}
#pragma warning restore 0169

		static Delegate cb_setAuthTheme_I;
		static IntPtr id_setAuthTheme_I;
#pragma warning disable 0169
		static Delegate GetSetAuthTheme_IHandler ()
		{
			if (cb_setAuthTheme_I == null)
				cb_setAuthTheme_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAuthTheme_I);
			return cb_setAuthTheme_I;
		}

		/// <summary>
		/// themeResId is a plain int, so it reaches SetAuthTheme unchanged, with no conversion.
		/// </summary>
		static void n_SetAuthTheme_I (IntPtr jnienv, IntPtr native__this, int themeResId)
		{
			global::Bindings.DigitsKit.DigitsAuthButton __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsAuthButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthTheme (themeResId);
		}
#pragma warning restore 0169

		static Delegate cb_setCallback_Lcom_digits_sdk_android_AuthCallback_;
		static IntPtr id_setCallback_Lcom_digits_sdk_android_AuthCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_digits_sdk_android_AuthCallback_Handler ()
		{
			if (cb_setCallback_Lcom_digits_sdk_android_AuthCallback_ == null)
				cb_setCallback_Lcom_digits_sdk_android_AuthCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_digits_sdk_android_AuthCallback_);
			return cb_setCallback_Lcom_digits_sdk_android_AuthCallback_;
		}

		/// <summary>
		/// Forwards Java's setCallback to the managed SetCallback. The callback argument is
		/// resolved as the IAuthCallback interface.
		/// </summary>
		static void n_SetCallback_Lcom_digits_sdk_android_AuthCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Bindings.DigitsKit.DigitsAuthButton __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsAuthButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject resolves the reference to an existing managed peer or a wrapper for the
			// Java object. DoNotTransfer leaves the local reference owned by the JNI frame.
			global::Bindings.DigitsKit.IAuthCallback callback = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IAuthCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// FindClass stores the looked-up class reference here, so later reads of class_ref reuse
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsAuthButton", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsAuthButton); }
		}
	}

}
