/*
 * Wraps a Java user-auth API object as IUserAuthApiInterface and provides nine static callbacks
 * through which Java invokes its methods on a managed implementation. Each Get…Handler creates one
 * JNI-callable delegate for its n_ method on first request and caches it in the matching cb_
 * field. Every n_ method follows the same path. It resolves the target from native__this, converts
 * the borrowed arguments to managed values, calls the interface member, and hands the returned
 * object back to Java as a new local reference. The constructor acquires a global class reference
 * that Dispose releases.
 */
using System;
using Android.Runtime;
using Bindings.DigitsKit.Models;

namespace Bindings.DigitsKit
{
	[global::Android.Runtime.Register ("com/digits/sdk/android/UserAuthApiInterface", DoNotGenerateAcw=true)]
	internal partial class IUserAuthApiInterfaceInvoker : global::Java.Lang.Object, IUserAuthApiInterface
	{
		/// <summary>
		/// Looked up once when the type initializes; Validate compares every incoming handle
		/// against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/UserAuthApiInterface");

		IntPtr class_ref;

		/// <summary>
		/// The cb_ fields are static caches shared by all instances, filled on first request by
		/// their Get…Handler methods.
		/// </summary>
		static Delegate cb_deleteAll;
		IntPtr id_deleteAll;
		static Delegate cb_email_Ljava_lang_String_;
		IntPtr id_email_Ljava_lang_String_;
		static Delegate cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
		IntPtr id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
		static Delegate cb_getInvites_ZZ;
		IntPtr id_getInvites_ZZ;
		static Delegate cb_joinNotify;
		IntPtr id_joinNotify;
		static Delegate cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
		IntPtr id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
		static Delegate cb_upload_Lcom_digits_sdk_android_models_Vcards_;
		IntPtr id_upload_Lcom_digits_sdk_android_models_Vcards_;
		static Delegate cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
		IntPtr id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
		static Delegate cb_verifyAccount;
		IntPtr id_verifyAccount;

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so a handle of another Java type
		/// fails before the base wrapper adopts it.
		/// </summary>
		public IUserAuthApiInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to global so ThresholdClass stays valid after this
			// JNI frame; the temporary local reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUserAuthApiInterfaceInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for the handle, with the given ownership transfer, typed as the
		/// interface.
		/// </summary>
		public static IUserAuthApiInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.UserAuthApiInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a live reference is deleted, and the field is zeroed afterward, so disposing
			// twice frees it once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetDeleteAllHandler ()
		{
			// Created on the first call only; the cast fixes the delegate shape to two handles in
			// and one handle out.
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeleteAll);
			return cb_deleteAll;
		}

		static IntPtr n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the JNI frame, hence DoNotTransfer; the managed result
			// is converted to a fresh local handle that Java receives.
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (api.DeleteAll ());
		}

		static Delegate GetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_email_Ljava_lang_String_ == null)
				cb_email_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Email_Ljava_lang_String_);
			return cb_email_Ljava_lang_String_;
		}

		static IntPtr n_Email_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string; the local
			// reference itself stays owned by the caller.
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			IntPtr result = JNIEnv.ToLocalJniHandle (api.Email (stringParam));
			return result;
		}

		static Delegate GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			// Four handles in (JNI environment, target, string and boxed integer) and one handle
			// out.
			if (cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
		}

		static IntPtr n_GetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_integer)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			// The integer stays a boxed Java.Lang.Integer wrapper rather than a C# int, so the
			// interface receives the Java object itself.
			global::Java.Lang.Integer integer = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
			IntPtr result = JNIEnv.ToLocalJniHandle (api.GetContactsMatchesAsPhoneNumbers (stringParam, integer));
			return result;
		}

		static Delegate GetGetInvites_ZZHandler ()
		{
			if (cb_getInvites_ZZ == null)
				cb_getInvites_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr>) n_GetInvites_ZZ);
			return cb_getInvites_ZZ;
		}

		static IntPtr n_GetInvites_ZZ (IntPtr jnienv, IntPtr native__this, bool boolean, bool boolean2)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both flags go straight to GetInvites in the order Java supplied them.
			return JNIEnv.ToLocalJniHandle (api.GetInvites (boolean, boolean2));
		}

		static Delegate GetJoinNotifyHandler ()
		{
			if (cb_joinNotify == null)
				cb_joinNotify = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JoinNotify);
			return cb_joinNotify;
		}

		static IntPtr n_JoinNotify (IntPtr jnienv, IntPtr native__this)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Takes no arguments, so only the target is resolved before the call.
			return JNIEnv.ToLocalJniHandle (api.JoinNotify ());
		}

		static Delegate GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler ()
		{
			if (cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ == null)
				cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_);
			return cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
		}

		static IntPtr n_RecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdInvite)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The model object is wrapped with DoNotTransfer, so the wrapper does not own the Java
			// reference passed in.
			CreatedInvite createdInvite = global::Java.Lang.Object.GetObject<CreatedInvite> (native_createdInvite, JniHandleOwnership.DoNotTransfer);
			IntPtr result = JNIEnv.ToLocalJniHandle (api.RecordInvite (createdInvite));
			return result;
		}

		static Delegate GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler ()
		{
			if (cb_upload_Lcom_digits_sdk_android_models_Vcards_ == null)
				cb_upload_Lcom_digits_sdk_android_models_Vcards_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Upload_Lcom_digits_sdk_android_models_Vcards_);
			return cb_upload_Lcom_digits_sdk_android_models_Vcards_;
		}

		static IntPtr n_Upload_Lcom_digits_sdk_android_models_Vcards_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vcards)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Vcards handle is borrowed and is wrapped as a managed model before Upload runs.
			Vcards vcards = global::Java.Lang.Object.GetObject<Vcards> (native_vcards, JniHandleOwnership.DoNotTransfer);
			IntPtr result = JNIEnv.ToLocalJniHandle (api.Upload (vcards));
			return result;
		}

		static Delegate GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
		}

		static IntPtr n_UsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_integer)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			// Same argument handling as the contacts-match callback: a copied string plus a boxed
			// Integer wrapper.
			global::Java.Lang.Integer integer = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
			IntPtr result = JNIEnv.ToLocalJniHandle (api.UsersAndUploadedBy (stringParam, integer));
			return result;
		}

		static Delegate GetVerifyAccountHandler ()
		{
			if (cb_verifyAccount == null)
				cb_verifyAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VerifyAccount);
			return cb_verifyAccount;
		}

		static IntPtr n_VerifyAccount (IntPtr jnienv, IntPtr native__this)
		{
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result of VerifyAccount goes back to Java as a new local reference, as in every
			// non-void callback here.
			return JNIEnv.ToLocalJniHandle (api.VerifyAccount ());
		}
	}
}
