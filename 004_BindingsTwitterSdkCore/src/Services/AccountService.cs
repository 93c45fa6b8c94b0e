/*
 * Wraps a Java object that implements the account service interface so managed code can hold it as
 * IAccountService. It also lets Java call back into a managed implementation of verifyCredentials.
 * The constructor checks the handle against the interface class before the base class adopts it.
 * It then keeps the object's runtime class in a global reference, which ThresholdClass exposes and
 * Dispose releases. Java reaches the managed side through a delegate built on first use: it
 * unwraps the target and the two Boolean arguments, calls VerifyCredentials, and returns the
 * result as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Services {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core.services']/interface[@name='AccountService']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/services/AccountService", DoNotGenerateAcw=true)]
	internal partial class IAccountServiceInvoker : global::Java.Lang.Object, IAccountService {
		
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, zero once Dispose has
		/// released it.
		/// </summary>
		IntPtr class_ref;

		public IAccountServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current native frame, so
			// it is promoted to a global one and the local copy is dropped straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAccountServiceInvoker); }
		}

		public static new IAccountService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Services.IAccountService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base-constructor argument list, so a handle whose object is not
			// an AccountService throws InvalidCastException before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.AccountService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the release instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetVerifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_Handler ()
		{
			if (cb_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_ == null)
				cb_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_);
			return cb_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java owns every incoming reference, so each is wrapped with DoNotTransfer. A null
		/// Boolean arrives as a null managed object.
		/// </summary>
		static IntPtr n_VerifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_boolean, IntPtr native_boolean2)
		{
			global::Bindings.TwitterSdk.Core.Services.IAccountService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IAccountService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean includeEntities = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean skipStatus = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_boolean2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyCredentials (includeEntities, skipStatus));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_verifyCredentials_Ljava_lang_Boolean_Ljava_lang_Boolean_;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/AccountService");
	}
}
