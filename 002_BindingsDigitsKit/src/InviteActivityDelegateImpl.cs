/*
 * Exposes the Java class com.digits.sdk.android.InviteActivityDelegateImpl and three of its nested
 * callback classes to managed code through JNI. Each wrapper class resolves its Java class once
 * into a cached handle. Every outgoing call looks up a JNI method ID once, caches it, and then
 * invokes the Java method on the wrapped instance handle. Incoming calls run the other way: the
 * Register attributes name static Get...Handler methods that give the runtime a delegate to an n_
 * method, which rebuilds the managed wrapper for the Java object and forwards to the managed
 * member. The runtime creates wrappers from existing Java references through the protected handle
 * constructors.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='InviteActivityDelegateImpl']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/InviteActivityDelegateImpl", DoNotGenerateAcw=true)]
	internal partial class InviteActivityDelegateImpl : global::Java.Lang.Object, global::Bindings.DigitsKit.IInviteActivityDelegate {
		/// <summary>
		/// Cached JNI class reference; it is zero until class_ref first runs, and after that
		/// FindClass reuses it instead of searching again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// `new` hides the base class_ref; the nested classes below do the same, so each wrapper
		/// resolves its own Java class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/InviteActivityDelegateImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any managed
		/// subclass; the call methods below compare against ThresholdType to choose virtual or
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InviteActivityDelegateImpl); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance; transfer says whether the
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected InviteActivityDelegateImpl (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_app_Activity_Landroid_os_Bundle_;
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Lcom_digits_sdk_android_DigitsEventCollector_;

		/// <summary>
		/// Holds the wrapped n_Init delegate, so it is built at most once and stays referenced by
		/// the static field while Java may call it.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Init; the runtime calls it when binding a Java
		/// override of init, so that the Java call lands in n_Init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is the Java
		/// receiver. GetObject finds or creates the managed wrapper with DoNotTransfer, because the
		/// reference still belongs to the Java caller. Virtual dispatch then reaches any managed
		/// override of Init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.InviteActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for init with signature ()V, meaning no arguments and a void
		/// result.
		/// </summary>
		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='InviteActivityDelegateImpl']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// IntPtr.Zero means the ID is not yet resolved, so only the first call pays for
			// GetMethodID and later calls reuse the ID.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {

				// If the instance is exactly this binding type, a normal virtual Java call is
				// enough. For a managed subclass, a virtual call would dispatch back into the
				// managed override and recurse, so the call is made nonvirtually against
				// ThresholdClass to run this class's Java body. That branch looks up the method ID
				// on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Same delegate caching and handler pattern as init, applied to onBackPressed.
		/// </summary>
		static Delegate cb_onBackPressed;
#pragma warning disable 0169
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		/// <summary>
		/// Forwards a Java onBackPressed call to the managed OnBackPressed on the wrapper for
		/// native__this, without taking ownership of the reference.
		/// </summary>
		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.InviteActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressed ();
		}
#pragma warning restore 0169

		static IntPtr id_onBackPressed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='InviteActivityDelegateImpl']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		public virtual unsafe void OnBackPressed ()
		{
			// Same lazy method-ID lookup and virtual-or-nonvirtual choice as Init, here for
			// onBackPressed with signature ()V.
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBackPressed);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBackPressed", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='InviteActivityDelegateImpl.RecordInviteCallback']"
		[Register ("com/digits/sdk/android/InviteActivityDelegateImpl$RecordInviteCallback", DoNotGenerateAcw=true)]
		protected internal partial class RecordInviteCallback : global::Bindings.TwitterSdk.Core.Callback {
			/// <summary>
			/// Per-class handle cache for the nested Java class; its binary name joins the outer
			/// and inner class with $, as JNI class lookup expects.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/InviteActivityDelegateImpl$RecordInviteCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecordInviteCallback); }
			}

			/// <summary>
			/// Runtime-only constructor that wraps an existing Java RecordInviteCallback reference.
			/// </summary>
			protected RecordInviteCallback (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_digits_sdk_android_InviteActivityDelegateImpl_;
			/// <summary>
			/// Delegate cache for the failure(TwitterException) handler, built once by the method
			/// below.
			/// </summary>
			static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
#pragma warning disable 0169
			static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler ()
			{
				if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
					cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
				return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			}

			/// <summary>
			/// Called from Java on failure. The receiver and the TwitterException argument are both
			/// wrapped with DoNotTransfer because Java still owns them, and the exception wrapper
			/// is then passed to Failure.
			/// </summary>
			static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
			{
				global::Bindings.DigitsKit.InviteActivityDelegateImpl.RecordInviteCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl.RecordInviteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.TwitterException exception = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterException> (native_exception, JniHandleOwnership.DoNotTransfer);
				__this.Failure (exception);
			}
#pragma warning restore 0169

			static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			/// <summary>
			/// Delegate cache for success(Result), using the same scheme as failure.
			/// </summary>
			static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
#pragma warning disable 0169
			static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler ()
			{
				if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
					cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Lcom_twitter_sdk_android_core_Result_);
				return cb_success_Lcom_twitter_sdk_android_core_Result_;
			}

			/// <summary>
			/// Wraps the receiver and the Result argument without taking ownership and forwards the
			/// result to Success.
			/// </summary>
			static void n_Success_Lcom_twitter_sdk_android_core_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::Bindings.DigitsKit.InviteActivityDelegateImpl.RecordInviteCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl.RecordInviteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.Result result = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Result> (native_result, JniHandleOwnership.DoNotTransfer);
				__this.Success (result);
			}
#pragma warning restore 0169

			static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='InviteActivityDelegateImpl.ReloadInviteCallback']"
		[global::Android.Runtime.Register ("com/digits/sdk/android/InviteActivityDelegateImpl$ReloadInviteCallback", DoNotGenerateAcw=true)]
		protected internal partial class ReloadInviteCallback : global::Java.Lang.Object, global::Bindings.DigitsKit.IInviteActionCallback {
			/// <summary>
			/// Class handle cache for the $ReloadInviteCallback nested class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/InviteActivityDelegateImpl$ReloadInviteCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReloadInviteCallback); }
			}

			protected ReloadInviteCallback (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_digits_sdk_android_InviteActivityDelegateImpl_Lcom_digits_sdk_android_InviteActivityDelegateImpl_;
			/// <summary>
			/// Delegate cache for onInvite with three String parameters. It matches the five-IntPtr
			/// action: environment, receiver, and the three jstring handles.
			/// </summary>
			static Delegate cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts each jstring handle to a .NET string with GetString, leaving the Java
			/// references with the caller. It passes them to OnInvite in the order contactId,
			/// displayName, phoneNumber as p0, p1, p2.
			/// </summary>
			static void n_OnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contactId, IntPtr native_displayName, IntPtr native_phoneNumber)
			{
				global::Bindings.DigitsKit.InviteActivityDelegateImpl.ReloadInviteCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl.ReloadInviteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_contactId, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
				__this.OnInvite (p0, p1, p2);
			}
#pragma warning restore 0169

			static IntPtr id_onInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='InviteActivityDelegateImpl.RetrievedInvitesRecordCallback']"
		[global::Android.Runtime.Register ("com/digits/sdk/android/InviteActivityDelegateImpl$RetrievedInvitesRecordCallback", DoNotGenerateAcw=true)]
		internal partial class RetrievedInvitesRecordCallback : global::Bindings.TwitterSdk.Core.Callback {
			/// <summary>
			/// Class handle cache for $RetrievedInvitesRecordCallback. This class is internal
			/// rather than protected internal, but its bridge code follows the same shape as
			/// RecordInviteCallback.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/InviteActivityDelegateImpl$RetrievedInvitesRecordCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RetrievedInvitesRecordCallback); }
			}

			protected RetrievedInvitesRecordCallback (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_digits_sdk_android_InviteActivityDelegateImpl_Landroid_app_Activity_;
			static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
#pragma warning disable 0169
			static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler ()
			{
				if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
					cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
				return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			}

			/// <summary>
			/// Failure entry from Java: native_p0 is the TwitterException handle, which is wrapped
			/// without ownership and forwarded to Failure.
			/// </summary>
			static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.DigitsKit.InviteActivityDelegateImpl.RetrievedInvitesRecordCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl.RetrievedInvitesRecordCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.TwitterException p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Failure (p0);
			}
#pragma warning restore 0169

			static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
#pragma warning disable 0169
			static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler ()
			{
				if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
					cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Lcom_twitter_sdk_android_core_Result_);
				return cb_success_Lcom_twitter_sdk_android_core_Result_;
			}

			/// <summary>
			/// Success entry from Java: the Result handle is wrapped without ownership and
			/// forwarded to Success.
			/// </summary>
			static void n_Success_Lcom_twitter_sdk_android_core_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.DigitsKit.InviteActivityDelegateImpl.RetrievedInvitesRecordCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.InviteActivityDelegateImpl.RetrievedInvitesRecordCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.Result p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Result> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Success (p0);
			}
#pragma warning restore 0169

			static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;
		}
	}
}
