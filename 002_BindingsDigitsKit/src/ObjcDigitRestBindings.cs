/*
 * Wraps a Java object implementing the ApiInterface interface as a managed IApiInterface and
 * serves calls in both directions. Static n_ methods receive calls from Java: they turn JNI
 * handles into managed strings and wrappers, forward to the managed object through
 * IGuestAuthApiInterface or IUserAuthApiInterface, and hand the result back as a new local JNI
 * handle. DeleteAll, JoinNotify and VerifyAccount go the other way and call Java methods on the
 * wrapped object, each looking up its method ID on first use. The per-instance global class
 * reference taken in the constructor serves those lookups and is released in Dispose.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='ApiInterface']"
	[Register ("com/digits/sdk/android/ApiInterface", DoNotGenerateAcw=true)]
	internal partial class IApiInterfaceInvoker : Java.Lang.Object, IApiInterface {

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class. It is set in the
		/// constructor, used for method-ID lookups, and reset to IntPtr.Zero by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle passes through Validate first, so a wrong class fails before the base takes
		/// ownership. The class's local reference is then promoted to a global one and the local
		/// slot freed straight away.
		/// </summary>
		public IApiInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes the same per-instance global class reference that the method-ID lookups below
		/// use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IApiInterfaceInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for handle. transfer tells whether ownership of the passed
		/// JNI reference moves to the wrapper.
		/// </summary>
		public static IApiInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IApiInterface> (handle, transfer);
		}

		/// <summary>
		/// Static so it can run inside the base-constructor call. The test is against
		/// java_class_ref, and the error message names the handle's actual Java class next to the
		/// expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.ApiInterface"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset free the global class reference only once, so a second Dispose
		/// skips the delete and goes straight to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_account_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates the JNI-callable delegate on first request and caches it in a static field, so
		/// all registrations share one delegate and the field keeps it referenced. The name encodes
		/// the Java signature: two Ljava_lang_String_ parts mean account(String, String).
		/// </summary>
		static Delegate GetAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_account_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_account_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Account_Ljava_lang_String_Ljava_lang_String_);
			return cb_account_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls account(String, String). The this-handle and the string handles
		/// belong to the Java caller, so DoNotTransfer leaves them for Java to release. The cast to
		/// IGuestAuthApiInterface throws InvalidCastException if the managed object does not
		/// implement that interface. ToLocalJniHandle gives Java a new local reference to the
		/// result.
		/// </summary>
		static IntPtr n_Account_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IGuestAuthApiInterface) __this).Account (stringParam, stringParam2));
			return __ret;
		}
		private IntPtr id_account_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow for auth with three strings, each converted by GetString in order before the
		/// guest-auth Auth call.
		/// </summary>
		static IntPtr n_Auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_stringParam3)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			string stringParam3 = JNIEnv.GetString (native_stringParam3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IGuestAuthApiInterface) __this).Auth (stringParam, stringParam2, stringParam3));
			return __ret;
		}
		private IntPtr id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_login_Ljava_lang_String_JLjava_lang_String_;
		static Delegate GetLogin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_login_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_Login_Ljava_lang_String_JLjava_lang_String_);
			return cb_login_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The J in the name is a Java long. It arrives by value as longParam and needs no
		/// conversion, so only the two String handles become managed strings.
		/// </summary>
		static IntPtr n_Login_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, long longParam, IntPtr native_stringParam2)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IGuestAuthApiInterface) __this).Login (stringParam, longParam, stringParam2));
			return __ret;
		}
		private IntPtr id_login_Ljava_lang_String_JLjava_lang_String_;

		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The Ljava_lang_Boolean_ argument is a boxed java.lang.Boolean. It therefore arrives as
		/// an object handle and is wrapped with GetObject rather than passed as a bool, and it
		/// keeps its third-of-six position in the forwarded call.
		/// </summary>
		static IntPtr n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_stringParam2, IntPtr native_boolean, IntPtr native_stringParam3, IntPtr native_stringParam4, IntPtr native_stringParam5)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean boolean = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_boolean, JniHandleOwnership.DoNotTransfer);
			string stringParam3 = JNIEnv.GetString (native_stringParam3, JniHandleOwnership.DoNotTransfer);
			string stringParam4 = JNIEnv.GetString (native_stringParam4, JniHandleOwnership.DoNotTransfer);
			string stringParam5 = JNIEnv.GetString (native_stringParam5, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IGuestAuthApiInterface) __this).Register (stringParam, stringParam2, boolean, stringParam3, stringParam4, stringParam5));
			return __ret;
		}
		private IntPtr id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		static Delegate GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_VerifyPin_Ljava_lang_String_JLjava_lang_String_);
			return cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// Same String, long, String shape as login, forwarded to VerifyPin on the guest-auth
		/// interface.
		/// </summary>
		static IntPtr n_VerifyPin_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, long longParam, IntPtr native_stringParam2)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			string stringParam2 = JNIEnv.GetString (native_stringParam2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IGuestAuthApiInterface) __this).VerifyPin (stringParam, longParam, stringParam2));
			return __ret;
		}
		private IntPtr id_verifyPin_Ljava_lang_String_JLjava_lang_String_;

		static Delegate cb_deleteAll;
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeleteAll);
			return cb_deleteAll;
		}

		/// <summary>
		/// From here on the calls forward through IUserAuthApiInterface instead of the guest-auth
		/// interface. This one has no arguments to convert.
		/// </summary>
		static IntPtr n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).DeleteAll ());
		}
		/// <summary>
		/// Calls deleteAll on the wrapped Java object. Its method ID is looked up on the first call
		/// against class_ref with the signature ()Lretrofit2/Call;, meaning no parameters and a
		/// retrofit2.Call result, then cached in id_deleteAll. CallObjectMethod yields a local
		/// reference, and TransferLocalRef hands that reference to the returned ICall wrapper to
		/// own.
		/// </summary>
		public global::Square.Retrofit2.ICall DeleteAll ()
		{
			if (id_deleteAll == IntPtr.Zero)
				id_deleteAll = JNIEnv.GetMethodID (class_ref, "deleteAll", "()Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_deleteAll), JniHandleOwnership.TransferLocalRef);
		}
		private IntPtr id_deleteAll;

		static Delegate cb_email_Ljava_lang_String_;
		static Delegate GetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_email_Ljava_lang_String_ == null)
				cb_email_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Email_Ljava_lang_String_);
			return cb_email_Ljava_lang_String_;
		}

		/// <summary>
		/// One String argument, converted and forwarded to Email on the user-auth interface.
		/// </summary>
		static IntPtr n_Email_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).Email (stringParam));
			return __ret;
		}
		private IntPtr id_email_Ljava_lang_String_;

		static Delegate cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
		static Delegate GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Ljava_lang_Integer_ is a boxed java.lang.Integer. It is wrapped as Java.Lang.Integer
		/// rather than unboxed to int, so it is handed on as a Java object.
		/// </summary>
		static IntPtr n_GetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_integer)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer integer = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).GetContactsMatchesAsPhoneNumbers (stringParam, integer));
			return __ret;
		}
		private IntPtr id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;

		static Delegate cb_getInvites_ZZ;
		static Delegate GetGetInvites_ZZHandler ()
		{
			if (cb_getInvites_ZZ == null)
				cb_getInvites_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr>) n_GetInvites_ZZ);
			return cb_getInvites_ZZ;
		}

		/// <summary>
		/// Each Z is a Java primitive boolean, which arrives as a managed bool and is forwarded
		/// unchanged and in order, so no handles need wrapping apart from the this-handle.
		/// </summary>
		static IntPtr n_GetInvites_ZZ (IntPtr jnienv, IntPtr native__this, bool boolean, bool boolean2)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).GetInvites (boolean, boolean2));
		}
		private IntPtr id_getInvites_ZZ;

		static Delegate cb_joinNotify;
		static Delegate GetJoinNotifyHandler ()
		{
			if (cb_joinNotify == null)
				cb_joinNotify = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JoinNotify);
			return cb_joinNotify;
		}

		static IntPtr n_JoinNotify (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).JoinNotify ());
		}
		/// <summary>
		/// Follows the same lazy lookup as DeleteAll, caching in id_joinNotify. The ID field
		/// belongs to the instance, so each new invoker performs this lookup once on its own first
		/// call.
		/// </summary>
		public global::Square.Retrofit2.ICall JoinNotify ()
		{
			if (id_joinNotify == IntPtr.Zero)
				id_joinNotify = JNIEnv.GetMethodID (class_ref, "joinNotify", "()Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_joinNotify), JniHandleOwnership.TransferLocalRef);
		}
		private IntPtr id_joinNotify;

		static Delegate cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
		static Delegate GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler ()
		{
			if (cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ == null)
				cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_);
			return cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
		}

		/// <summary>
		/// The incoming handle is wrapped as the managed Models.CreatedInvite binding type before
		/// being forwarded to RecordInvite.
		/// </summary>
		static IntPtr n_RecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdInvite)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Models.CreatedInvite createdInvite = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.CreatedInvite> (native_createdInvite, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).RecordInvite (createdInvite));
			return __ret;
		}
		private IntPtr id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;

		static Delegate cb_upload_Lcom_digits_sdk_android_models_Vcards_;
		static Delegate GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler ()
		{
			if (cb_upload_Lcom_digits_sdk_android_models_Vcards_ == null)
				cb_upload_Lcom_digits_sdk_android_models_Vcards_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Upload_Lcom_digits_sdk_android_models_Vcards_);
			return cb_upload_Lcom_digits_sdk_android_models_Vcards_;
		}

		/// <summary>
		/// The incoming handle is wrapped as the managed Models.Vcards binding type and passed to
		/// Upload, and the Java caller keeps ownership of it.
		/// </summary>
		static IntPtr n_Upload_Lcom_digits_sdk_android_models_Vcards_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vcards)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Models.Vcards vcards = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.Vcards> (native_vcards, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).Upload (vcards));
			return __ret;
		}
		private IntPtr id_upload_Lcom_digits_sdk_android_models_Vcards_;

		static Delegate cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
		static Delegate GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Same String plus boxed Integer shape as the contacts-match callback, forwarded to
		/// UsersAndUploadedBy.
		/// </summary>
		static IntPtr n_UsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_integer)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer integer = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).UsersAndUploadedBy (stringParam, integer));
			return __ret;
		}
		private IntPtr id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;

		static Delegate cb_verifyAccount;
		static Delegate GetVerifyAccountHandler ()
		{
			if (cb_verifyAccount == null)
				cb_verifyAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VerifyAccount);
			return cb_verifyAccount;
		}

		/// <summary>
		/// Takes no arguments: it resolves the managed object and returns a new local handle to its
		/// VerifyAccount result.
		/// </summary>
		static IntPtr n_VerifyAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.IApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((IUserAuthApiInterface) __this).VerifyAccount ());
		}
		/// <summary>
		/// Calls verifyAccount on the wrapped Java object with the same no-argument, Call-returning
		/// signature, caching the method ID in id_verifyAccount on first use.
		/// </summary>
		public global::Square.Retrofit2.ICall VerifyAccount ()
		{
			if (id_verifyAccount == IntPtr.Zero)
				id_verifyAccount = JNIEnv.GetMethodID (class_ref, "verifyAccount", "()Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_verifyAccount), JniHandleOwnership.TransferLocalRef);
		}
		private IntPtr id_verifyAccount;

		/// <summary>
		/// Class reference for the interface itself, found once by its slash-separated JNI name.
		/// Validate tests every incoming handle against it, while class_ref holds each object's
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/ApiInterface");

	}
}
