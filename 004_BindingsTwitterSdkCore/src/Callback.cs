/*
 * Mirrors the Java Callback class so that managed code can receive success and failure results.
 * Java calls reach n_Success and n_Failure, which wrap the raw handles and dispatch to the
 * abstract Success and Failure that a managed subclass such as AsyncCallback or
 * ContactsMatchCallback overrides. CallbackInvoker covers the reverse case, wrapping a Java-side
 * Callback so that managed calls to Success and Failure run its Java code. Delegates and method
 * IDs are built once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Callback']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/Callback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class Callback : global::Java.Lang.Object {

		// Filled in on the first use of class_ref and returned as is after that, so the class is
		// looked up by name only once.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/Callback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Callback); }
		}

		// Wraps an existing Java Callback reference; the transfer value decides whether this
		// wrapper takes that reference over.
		protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Callback']/constructor[@name='Callback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Callback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this object was built around an existing Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass such as AsyncCallback, the Java object is created from
				// the Java type registered for that subclass, so Java's success and failure calls
				// land in the subclass's overrides; both steps pass the same "()V" signature.
				if (GetType () != typeof (Callback)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an instance of exactly Callback reaches this point, and it uses the cached
				// no-argument constructor ID on the Callback class itself.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a new local reference that SetHandle takes over, and
				// FinishCreateInstance then runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
#pragma warning disable 0169
		// Builds the JNI entry delegate around n_Failure once and hands out the same one
		// afterwards; the Register attribute on Failure names this method as its handler.
		static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler ()
		{
			if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
				cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
			return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		}

		static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			// Neither handle is taken over, because Java still owns the references it passed in.
			global::Bindings.TwitterSdk.Core.Callback __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.TwitterException exception = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterException> (native_exception, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override; for AsyncCallback, this calls FailureCallback
			// when it is set.
			__this.Failure (exception);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Callback']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.TwitterException']]"
		[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
		public abstract void Failure (global::Bindings.TwitterSdk.Core.TwitterException exception);

		static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
#pragma warning disable 0169
		static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler ()
		{
			if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
				cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Lcom_twitter_sdk_android_core_Result_);
			return cb_success_Lcom_twitter_sdk_android_core_Result_;
		}

		static void n_Success_Lcom_twitter_sdk_android_core_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Bindings.TwitterSdk.Core.Callback __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Callback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.TwitterSdk.Core.Result result = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Result> (native_result, JniHandleOwnership.DoNotTransfer);
			// Follows the same path as failure; for ContactsMatchCallback, the result's list is
			// filtered into contacts before its delegate runs.
			__this.Success (result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Callback']/method[@name='success' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.Result&lt;T&gt;']]"
		[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
		public abstract void Success (global::Bindings.TwitterSdk.Core.Result result);
	}

	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/Callback", DoNotGenerateAcw=true)]
	internal partial class CallbackInvoker : Callback {

		public CallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallbackInvoker); }
		}

		static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Callback']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.TwitterException']]"
		[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
		public override unsafe void Failure (global::Bindings.TwitterSdk.Core.TwitterException exception)
		{
			// The method ID comes from the Callback class and is called virtually, so the Java
			// object's own override of failure runs.
			if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
				id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (exception);
				JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, __args);
			} finally {
			}
		}

		static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='Callback']/method[@name='success' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.Result&lt;T&gt;']]"
		[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
		public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result result)
		{
			if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
				id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The managed Result is turned back into its Java reference for the call, and
				// Java's success then runs on the wrapped object.
				__args [0] = new JValue (result);
				JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
			} finally {
			}
		}
	}
}
