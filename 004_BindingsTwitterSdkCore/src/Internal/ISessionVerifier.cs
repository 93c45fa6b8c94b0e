/*
 * Defines the managed form of the Java SessionVerifier interface, plus the invoker that lets
 * managed code call a Java implementation of it. Calls from Java into a managed implementation go
 * through the handler, which builds a cached delegate to n_VerifySession; that static method wraps
 * the raw handles and calls the managed VerifySession. Managed calls on a Java object go the other
 * way, through the invoker's VerifySession, which uses the class reference captured in the
 * constructor.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/interface[@name='SessionVerifier']"
	[Register ("com/twitter/sdk/android/core/internal/SessionVerifier", "", "Bindings.TwitterSdk.Core.Internal.ISessionVerifierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.twitter.sdk.android.core.Session"})]
	public partial interface ISessionVerifier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal']/interface[@name='SessionVerifier']/method[@name='verifySession' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("verifySession", "(Lcom/twitter/sdk/android/core/Session;)V", "GetVerifySession_Lcom_twitter_sdk_android_core_Session_Handler:Bindings.TwitterSdk.Core.Internal.ISessionVerifierInvoker, TwitterCore.Platform")]
		void VerifySession (global::Java.Lang.Object session);
	}

	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/SessionVerifier", DoNotGenerateAcw=true)]
	internal partial class ISessionVerifierInvoker : global::Java.Lang.Object, ISessionVerifier {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/SessionVerifier");

		IntPtr class_ref;

		public ISessionVerifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// GetObjectClass gives the runtime class of the wrapped object. A global reference is
			// kept because a local one would be invalid after this native frame, and the local
			// reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returning the object's own class lets method IDs be resolved on the concrete
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISessionVerifierInvoker); }
		}

		static Delegate cb_verifySession_Lcom_twitter_sdk_android_core_Session_;
#pragma warning disable 0169
		static Delegate GetVerifySession_Lcom_twitter_sdk_android_core_Session_Handler ()
		{
			// The delegate is created once and kept in the static field, so repeated requests
			// reuse one delegate.
			if (cb_verifySession_Lcom_twitter_sdk_android_core_Session_ == null)
				cb_verifySession_Lcom_twitter_sdk_android_core_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifySession_Lcom_twitter_sdk_android_core_Session_);
			return cb_verifySession_Lcom_twitter_sdk_android_core_Session_;
		}

		static void n_VerifySession_Lcom_twitter_sdk_android_core_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			// DoNotTransfer leaves both references owned by the Java caller, so the wrappers do
			// not delete them.
			global::Bindings.TwitterSdk.Core.Internal.ISessionVerifier __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.ISessionVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object session = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.VerifySession (session);
		}
#pragma warning restore 0169

		IntPtr id_verifySession_Lcom_twitter_sdk_android_core_Session_;
		public unsafe void VerifySession (global::Java.Lang.Object session)
		{
			// No subclass check is made here; the Java method is called virtually on the wrapped
			// object every time.
			if (id_verifySession_Lcom_twitter_sdk_android_core_Session_ == IntPtr.Zero)
				id_verifySession_Lcom_twitter_sdk_android_core_Session_ = JNIEnv.GetMethodID (class_ref, "verifySession", "(Lcom/twitter/sdk/android/core/Session;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (session);
			JNIEnv.CallVoidMethod (Handle, id_verifySession_Lcom_twitter_sdk_android_core_Session_, __args);
		}
	}
}
