/*
 * Exposes two Java classes to C# through JNI: a Java enum whose two constants are read as static
 * fields, and a callback class whose getCallback result can be read from C# and whose getCallback,
 * failure and success calls can be routed from Java into managed code. Each JNI field or method ID
 * is looked up on first use and cached in a static IntPtr, and each class resolves its Java class
 * through its own class_ref. The n_ methods are the entry points Java reaches. Each wraps its raw
 * handles in managed objects and forwards to the instance member.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Verification']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/Verification", DoNotGenerateAcw=true)]
	internal sealed class Verification : global::Java.Lang.Enum {

		/// <summary>
		/// Stays zero until Sms is first read. After that it holds the JNI field ID, so later reads
		/// skip the lookup.
		/// </summary>
		static IntPtr sms_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Verification']/field[@name='sms']"
		[Register ("sms")]
		public static Verification Sms {
			get {
				if (sms_jfieldId == IntPtr.Zero)
					sms_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sms", "Lcom/digits/sdk/android/Verification;");
				// The Java static field is read again on every access, so nothing about the enum
				// value is kept on the C# side between calls.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sms_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper, which then owns releasing it.
				return global::Java.Lang.Object.GetObject<Verification> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr voicecall_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='Verification']/field[@name='voicecall']"
		[Register ("voicecall")]
		public static Verification Voicecall {
			get {
				// Same lazy lookup as Sms, with a separate cached ID, so reading one constant
				// never resolves the other's field.
				if (voicecall_jfieldId == IntPtr.Zero)
					voicecall_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "voicecall", "Lcom/digits/sdk/android/Verification;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, voicecall_jfieldId);
				return global::Java.Lang.Object.GetObject<Verification> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled by FindClass through the ref argument on first use and then reused by every
		/// Verification member that needs the Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/Verification", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and C#
		/// type this binding stands for. WeakAuthCallback.Callback below shows them used to choose
		/// between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Verification); }
		}

		/// <summary>
		/// Only wraps a Java enum object that already exists. Ownership of the passed reference
		/// follows transfer.
		/// </summary>
		internal Verification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='WeakAuthCallback']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/WeakAuthCallback", DoNotGenerateAcw=true)]
	internal partial class WeakAuthCallback : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/WeakAuthCallback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeakAuthCallback); }
		}

		protected WeakAuthCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCallback;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='WeakAuthCallback']/method[@name='getCallback' and count(parameter)=0]"
		public virtual unsafe IAuthCallback Callback {
			[Register ("getCallback", "()Lcom/digits/sdk/android/AuthCallback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/digits/sdk/android/AuthCallback;");
				try {

					// When the runtime type is exactly WeakAuthCallback, a normal virtual call is
					// made. For a C# subclass, the call is non-virtual against ThresholdClass, so
					// Java's own getCallback runs rather than dispatching back into a C# override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IAuthCallback> (JNIEnv.CallObjectMethod  (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IAuthCallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallback", "()Lcom/digits/sdk/android/AuthCallback;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCallback;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Callback, so the runtime finds it by that name when
		/// it binds the Java method to C#. The wrapped delegate is built once and kept in
		/// cb_getCallback.
		/// </summary>
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback == null)
				cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
			return cb_getCallback;
		}

		/// <summary>
		/// Called from Java. It wraps the Java this with DoNotTransfer because the JNI caller owns
		/// that reference, reads Callback, and returns the result as a new local JNI handle for
		/// Java to receive.
		/// </summary>
		static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
		{
			WeakAuthCallback __this = global::Java.Lang.Object.GetObject<WeakAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}
#pragma warning restore 0169

		static IntPtr id_failure_Lcom_digits_sdk_android_DigitsException_;
		static Delegate cb_failure_Lcom_digits_sdk_android_DigitsException_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action delegate once, with the three raw JNI arguments (env, this,
		/// exception), and returns the same instance on every later call.
		/// </summary>
		static Delegate GetFailure_Lcom_digits_sdk_android_DigitsException_Handler ()
		{
			if (cb_failure_Lcom_digits_sdk_android_DigitsException_ == null)
				cb_failure_Lcom_digits_sdk_android_DigitsException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_digits_sdk_android_DigitsException_);
			return cb_failure_Lcom_digits_sdk_android_DigitsException_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so each is wrapped without taking
		/// ownership before the exception is forwarded to Failure.
		/// </summary>
		static void n_Failure_Lcom_digits_sdk_android_DigitsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WeakAuthCallback __this = global::Java.Lang.Object.GetObject<WeakAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsException p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Failure (p0);
		}
#pragma warning restore 0169

		static IntPtr id_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_;
		static Delegate cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSuccess_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_Handler ()
		{
			if (cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ == null)
				cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_);
			return cb_success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes four raw arguments: env, this, the session object and the Java string. Each is
		/// converted before Success is called.
		/// </summary>
		static void n_Success_Lcom_digits_sdk_android_DigitsSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WeakAuthCallback __this = global::Java.Lang.Object.GetObject<WeakAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsSession p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString builds a .NET string from the Java string, and DoNotTransfer leaves the
			// caller's reference untouched.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Success (p0, p1);
		}
#pragma warning restore 0169
	}
}
