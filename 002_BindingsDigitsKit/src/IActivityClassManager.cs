/*
 * Wraps any Java object that implements com/digits/sdk/android/ActivityClassManager so managed
 * code can use it through IActivityClassManager. Construction first checks the handle's type, then
 * keeps a global reference to the object's runtime class. Each property getter uses that class to
 * look up and cache a method ID, calls the Java getter, and wraps the returned Class. The static
 * n_ methods work in the other direction: they find the managed IActivityClassManager behind a
 * Java object and return one of its properties as a local reference. Dispose releases the global
 * class reference.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/ActivityClassManager", DoNotGenerateAcw=true)]
	internal class IActivityClassManagerInvoker : global::Java.Lang.Object, IActivityClassManager {
		/// <summary>
		/// Resolved once when the type is initialized. Validate uses it to check whether a handle
		/// is an instance of the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/ActivityClassManager");
		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete class, not the interface.
		/// Every method ID is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for the handle, and transfer decides whether the JNI
		/// reference passes to it.
		/// </summary>
		public static IActivityClassManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IActivityClassManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated inside the base(...) argument
		/// list. A handle of the wrong Java type throws InvalidCastException naming the actual
		/// class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.ActivityClassManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that would expire with the current JNI frame.
		/// It is promoted to a global reference for the wrapper's lifetime, and then the local one
		/// is deleted.
		/// </summary>
		public IActivityClassManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}

		/// <summary>
		/// Returns the runtime class captured in the constructor rather than a fixed class, since
		/// the wrapped object can be any implementer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IActivityClassManagerInvoker); }
		}

		/// <summary>
		/// Null until the first GetGetConfirmationActivityHandler call, then reused for every later
		/// call.
		/// </summary>
		static Delegate cb_getConfirmationActivity;
#pragma warning disable 0169
		static Delegate GetGetConfirmationActivityHandler ()
		{
			if (cb_getConfirmationActivity == null)
				cb_getConfirmationActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfirmationActivity);
			return cb_getConfirmationActivity;
		}

		/// <summary>
		/// Callback from Java: the caller keeps its reference (DoNotTransfer), and the managed
		/// property's Class value is handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetConfirmationActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ConfirmationActivity);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance, not static, because it is resolved against this instance's class_ref,
		/// which can differ between wrappers.
		/// </summary>
		IntPtr id_getConfirmationActivity;
		public Java.Lang.Class ConfirmationActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getConfirmationActivity' and count(parameter)=0]"
			get {
				if (id_getConfirmationActivity == IntPtr.Zero)
					id_getConfirmationActivity = JNIEnv.GetMethodID (class_ref, "getConfirmationActivity", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference to the Class. TransferLocalRef lets
				// the returned wrapper take it over and release it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getConfirmationActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the contacts-upload entry point, created on first request.
		/// </summary>
		static Delegate cb_getContactsUploadActivity;
#pragma warning disable 0169
		static Delegate GetGetContactsUploadActivityHandler ()
		{
			if (cb_getContactsUploadActivity == null)
				cb_getContactsUploadActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactsUploadActivity);
			return cb_getContactsUploadActivity;
		}

		/// <summary>
		/// Resolves the managed implementer and returns its ContactsUploadActivity as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetContactsUploadActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ContactsUploadActivity);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance's class, zero until the first read.
		/// </summary>
		IntPtr id_getContactsUploadActivity;
		public Java.Lang.Class ContactsUploadActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getContactsUploadActivity' and count(parameter)=0]"
			get {
				if (id_getContactsUploadActivity == IntPtr.Zero)
					id_getContactsUploadActivity = JNIEnv.GetMethodID (class_ref, "getContactsUploadActivity", "()Ljava/lang/Class;");
				// Calls the Java getter with descriptor "()Ljava/lang/Class;" and wraps the local
				// reference it returns.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getContactsUploadActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEmailRequestActivity;
#pragma warning disable 0169
		/// <summary>
		/// Builds the email-request delegate once. Its Func shape is the environment, this, and a
		/// returned handle.
		/// </summary>
		static Delegate GetGetEmailRequestActivityHandler ()
		{
			if (cb_getEmailRequestActivity == null)
				cb_getEmailRequestActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmailRequestActivity);
			return cb_getEmailRequestActivity;
		}

		/// <summary>
		/// Same reverse-call path, returning EmailRequestActivity to Java.
		/// </summary>
		static IntPtr n_GetEmailRequestActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EmailRequestActivity);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getEmailRequestActivity;
		public Java.Lang.Class EmailRequestActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getEmailRequestActivity' and count(parameter)=0]"
			get {
				// Looks up the method ID only on first use, against the runtime class rather than
				// the interface.
				if (id_getEmailRequestActivity == IntPtr.Zero)
					id_getEmailRequestActivity = JNIEnv.GetMethodID (class_ref, "getEmailRequestActivity", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getEmailRequestActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFailureActivity;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the failure entry point.
		/// </summary>
		static Delegate GetGetFailureActivityHandler ()
		{
			if (cb_getFailureActivity == null)
				cb_getFailureActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFailureActivity);
			return cb_getFailureActivity;
		}

		/// <summary>
		/// Forwards the Java call to the managed FailureActivity and converts the result to a local
		/// reference.
		/// </summary>
		static IntPtr n_GetFailureActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FailureActivity);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getFailureActivity;
		public Java.Lang.Class FailureActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getFailureActivity' and count(parameter)=0]"
			get {
				if (id_getFailureActivity == IntPtr.Zero)
					id_getFailureActivity = JNIEnv.GetMethodID (class_ref, "getFailureActivity", "()Ljava/lang/Class;");
				// Same call-and-wrap step, for getFailureActivity.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getFailureActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInviteActivity;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the invite entry point.
		/// </summary>
		static Delegate GetGetInviteActivityHandler ()
		{
			if (cb_getInviteActivity == null)
				cb_getInviteActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInviteActivity);
			return cb_getInviteActivity;
		}

		/// <summary>
		/// Returns the managed InviteActivity to the Java caller as a local reference.
		/// </summary>
		static IntPtr n_GetInviteActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InviteActivity);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getInviteActivity;
		public Java.Lang.Class InviteActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getInviteActivity' and count(parameter)=0]"
			get {
				if (id_getInviteActivity == IntPtr.Zero)
					id_getInviteActivity = JNIEnv.GetMethodID (class_ref, "getInviteActivity", "()Ljava/lang/Class;");
				// Invokes getInviteActivity on the wrapped object and wraps the result.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getInviteActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLoginCodeActivity;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the login-code entry point.
		/// </summary>
		static Delegate GetGetLoginCodeActivityHandler ()
		{
			if (cb_getLoginCodeActivity == null)
				cb_getLoginCodeActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginCodeActivity);
			return cb_getLoginCodeActivity;
		}

		/// <summary>
		/// Reverse call for LoginCodeActivity, with the same handle ownership as the other n_
		/// methods.
		/// </summary>
		static IntPtr n_GetLoginCodeActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoginCodeActivity);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLoginCodeActivity;
		public Java.Lang.Class LoginCodeActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getLoginCodeActivity' and count(parameter)=0]"
			get {
				if (id_getLoginCodeActivity == IntPtr.Zero)
					id_getLoginCodeActivity = JNIEnv.GetMethodID (class_ref, "getLoginCodeActivity", "()Ljava/lang/Class;");
				// Invokes getLoginCodeActivity and hands the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getLoginCodeActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPhoneNumberActivity;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the phone-number entry point.
		/// </summary>
		static Delegate GetGetPhoneNumberActivityHandler ()
		{
			if (cb_getPhoneNumberActivity == null)
				cb_getPhoneNumberActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoneNumberActivity);
			return cb_getPhoneNumberActivity;
		}

		/// <summary>
		/// Reverse call for PhoneNumberActivity.
		/// </summary>
		static IntPtr n_GetPhoneNumberActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PhoneNumberActivity);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPhoneNumberActivity;
		public Java.Lang.Class PhoneNumberActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getPhoneNumberActivity' and count(parameter)=0]"
			get {
				if (id_getPhoneNumberActivity == IntPtr.Zero)
					id_getPhoneNumberActivity = JNIEnv.GetMethodID (class_ref, "getPhoneNumberActivity", "()Ljava/lang/Class;");
				// Invokes getPhoneNumberActivity on the wrapped object.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getPhoneNumberActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPinCodeActivity;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the pin-code entry point.
		/// </summary>
		static Delegate GetGetPinCodeActivityHandler ()
		{
			if (cb_getPinCodeActivity == null)
				cb_getPinCodeActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPinCodeActivity);
			return cb_getPinCodeActivity;
		}

		/// <summary>
		/// Reverse call for PinCodeActivity, returning a new local reference to Java.
		/// </summary>
		static IntPtr n_GetPinCodeActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IActivityClassManager __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IActivityClassManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PinCodeActivity);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPinCodeActivity;
		public Java.Lang.Class PinCodeActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ActivityClassManager']/method[@name='getPinCodeActivity' and count(parameter)=0]"
			get {
				// Lazy method ID lookup for getPinCodeActivity, tied to this instance's class_ref.
				if (id_getPinCodeActivity == IntPtr.Zero)
					id_getPinCodeActivity = JNIEnv.GetMethodID (class_ref, "getPinCodeActivity", "()Ljava/lang/Class;");
				// Calls getPinCodeActivity and wraps the returned Class, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getPinCodeActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
