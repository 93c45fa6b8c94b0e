/*
 * Wraps a Java session-verifier class and carries calls in both directions. Managed code creates
 * the Java object through the parameterless constructor. When Java calls verifySession, it reaches
 * n_VerifySession through the delegate that the handler builds once; that method resolves the
 * managed peers and calls VerifySession. Callers holding only ISessionVerifier go through the
 * explicit implementation, which first casts the untyped argument to TwitterSession. The nested
 * AccountServiceProvider uses the same callback route for getAccountService and hands its managed
 * result back to Java as a local JNI reference.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterSessionVerifier']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/TwitterSessionVerifier", DoNotGenerateAcw=true)]
	public partial class TwitterSessionVerifier : global::Java.Lang.Object, ISessionVerifier {

		/// <summary>
		/// Cached JNI class reference for the outer verifier class; the nested provider keeps a
		/// separate one.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/TwitterSessionVerifier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterSessionVerifier); }
		}

		protected TwitterSessionVerifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterSessionVerifier']/constructor[@name='TwitterSessionVerifier' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TwitterSessionVerifier ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java counterpart type, so the
				// object is created from the managed type rather than from this class's cached
				// constructor ID.
				if (((object) this).GetType () != typeof (TwitterSessionVerifier)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Attaches the freshly allocated object first; the Java constructor runs only
				// afterwards, in FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate, built on the first request and then reused for every later request.
		/// </summary>
		static Delegate cb_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_VerifySession... on first use and returns that same
		/// instance every time after.
		/// </summary>
		static Delegate GetVerifySession_Lcom_twitter_sdk_android_core_TwitterSession_Handler ()
		{
			if (cb_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_ == null)
				cb_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifySession_Lcom_twitter_sdk_android_core_TwitterSession_);
			return cb_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. native__this is the Java object and
		/// native_session is the argument passed to it.
		/// </summary>
		static void n_VerifySession_Lcom_twitter_sdk_android_core_TwitterSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			// DoNotTransfer: both handles still belong to the JNI call, so the peers are looked up
			// without taking ownership of them.
			TwitterSessionVerifier __this = global::Java.Lang.Object.GetObject<TwitterSessionVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TwitterSession session = global::Java.Lang.Object.GetObject<TwitterSession> (native_session, JniHandleOwnership.DoNotTransfer);
			// Forwards to the instance's VerifySession, passing the session resolved above.
			__this.VerifySession (session);
		}
#pragma warning restore 0169

		static IntPtr id_verifySession_Lcom_twitter_sdk_android_core_TwitterSession_;

		/// <summary>
		/// The interface hands over a plain Java.Lang.Object, so JavaCast converts it to
		/// TwitterSession before the typed VerifySession is called.
		/// </summary>
		unsafe void ISessionVerifier.VerifySession (global::Java.Lang.Object t)
		{
			VerifySession ((TwitterSession) global::Java.Interop.JavaObjectExtensions.JavaCast<TwitterSession> (t));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterSessionVerifier']/class[@name='AccountServiceProvider']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/TwitterSessionVerifier$AccountServiceProvider", DoNotGenerateAcw=true)]
		protected internal partial class AccountServiceProvider : global::Java.Lang.Object {

			/// <summary>
			/// Class-reference cache for the nested provider class, independent of the outer
			/// verifier's cache.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/TwitterSessionVerifier$AccountServiceProvider", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AccountServiceProvider); }
			}

			/// <summary>
			/// Wraps an existing Java provider object.
			/// </summary>
			protected AccountServiceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/class[@name='TwitterSessionVerifier']/class[@name='AccountServiceProvider']/constructor[@name='TwitterSessionVerifier.AccountServiceProvider' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected AccountServiceProvider ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor is protected, so it runs only for subclasses. It returns without
				// creating anything when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclasses get an instance of their own Java counterpart type.
					if (((object) this).GetType () != typeof (AccountServiceProvider)) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the object and attaches it first, then runs the Java constructor
					// in FinishCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for the getAccountService callback, created on the first request.
			/// </summary>
			static Delegate cb_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate around n_GetAccountService... once and returns the cached
			/// instance after that.
			/// </summary>
			static Delegate GetGetAccountService_Lcom_twitter_sdk_android_core_TwitterSession_Handler ()
			{
				if (cb_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_ == null)
					cb_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccountService_Lcom_twitter_sdk_android_core_TwitterSession_);
				return cb_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_;
			}

			/// <summary>
			/// Java entry point for getAccountService: resolves both peers without taking
			/// ownership, calls GetAccountService and returns its result as a JNI handle.
			/// </summary>
			static IntPtr n_GetAccountService_Lcom_twitter_sdk_android_core_TwitterSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
			{
				AccountServiceProvider __this = global::Java.Lang.Object.GetObject<AccountServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				TwitterSession session = global::Java.Lang.Object.GetObject<TwitterSession> (native_session, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed result into a new local reference, and that
				// reference is what the native return gives to the Java caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAccountService (session));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_getAccountService_Lcom_twitter_sdk_android_core_TwitterSession_;
		}
	}
}
