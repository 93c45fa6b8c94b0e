/*
 * Declares the signed-in-user API calls as a bound Java interface and an invoker that forwards
 * them to the Java object behind it. Each member's Register attribute binds it to a Java method
 * name, its JNI descriptor and a connector on the invoker type, which is used when Java calls a
 * managed implementation. The invoker methods share one scheme: a method ID cached in a field that
 * starts at zero, temporary Java strings created before the call and deleted after it, and a
 * returned retrofit2 Call wrapped so the wrapper takes over its local reference. Parameterless
 * members skip conversion entirely.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;

namespace Bindings.DigitsKit
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']"
	[Register ("com/digits/sdk/android/UserAuthApiInterface", "", "Bindings.DigitsKit.IUserAuthApiInterfaceInvoker")]
	public partial interface IUserAuthApiInterface : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='deleteAll' and count(parameter)=0]"
		[Register ("deleteAll", "()Lretrofit2/Call;", "GetDeleteAllHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall DeleteAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='email' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("email", "(Ljava/lang/String;)Lretrofit2/Call;", "GetEmail_Ljava_lang_String_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall Email (string email);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='getContactsMatchesAsPhoneNumbers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall GetContactsMatchesAsPhoneNumbers (string cursor, Java.Lang.Integer count);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='getInvites' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("getInvites", "(ZZ)Lretrofit2/Call;", "GetGetInvites_ZZHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall GetInvites (bool toMe, bool pendingOnly);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='joinNotify' and count(parameter)=0]"
		[Register ("joinNotify", "()Lretrofit2/Call;", "GetJoinNotifyHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall JoinNotify ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='recordInvite' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.Models.CreatedInvite']]"
		[Register ("recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;", "GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall RecordInvite (Bindings.DigitsKit.Models.CreatedInvite createdInvite);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='upload' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.Models.Vcards']]"
		[Register ("upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;", "GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall Upload (Bindings.DigitsKit.Models.Vcards vcards);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='usersAndUploadedBy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall UsersAndUploadedBy (string cursor, Java.Lang.Integer count);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='verifyAccount' and count(parameter)=0]"
		[Register ("verifyAccount", "()Lretrofit2/Call;", "GetVerifyAccountHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall VerifyAccount ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='verifyPin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall VerifyPin (string requestId, long userId, string pin);
	}

	internal partial class IUserAuthApiInterfaceInvoker : global::Java.Lang.Object, IUserAuthApiInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='deleteAll' and count(parameter)=0]"
		[Register ("deleteAll", "()Lretrofit2/Call;", "GetDeleteAllHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall DeleteAll ()
		{
			// deleteAll takes no arguments ('()' in the descriptor), so this method needs no
			// conversion or cleanup, only the cached lookup.
			if (id_deleteAll == IntPtr.Zero)
				id_deleteAll = JNIEnv.GetMethodID (class_ref, "deleteAll", "()Lretrofit2/Call;");
			// The call result is wrapped straight away; TransferLocalRef means the wrapper now
			// owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_deleteAll), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='email' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("email", "(Ljava/lang/String;)Lretrofit2/Call;", "GetEmail_Ljava_lang_String_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall Email (string email)
		{
			// The email descriptor takes one java.lang.String. If the Java method changes, this
			// string, the Register attributes and the conversions below must change together.
			if (id_email_Ljava_lang_String_ == IntPtr.Zero)
				id_email_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "email", "(Ljava/lang/String;)Lretrofit2/Call;");
			// email is copied into a new Java string whose local reference belongs to this method
			// until the delete after the call.
			IntPtr native_email = JNIEnv.NewString (email);
			// The result is captured in __ret before the argument is deleted, because the string
			// must stay alive for the whole Java call.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_email_Ljava_lang_String_, new JValue (native_email)), JniHandleOwnership.TransferLocalRef);
			// Skipping this delete would leak one local reference per call into the current native
			// frame.
			JNIEnv.DeleteLocalRef (native_email);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='getContactsMatchesAsPhoneNumbers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall GetContactsMatchesAsPhoneNumbers (string cursor, Java.Lang.Integer count)
		{
			// cursor is a managed string, but count stays a Java Integer to match the boxed
			// Integer the descriptor declares; a primitive int would not match it.
			if (id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;");
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			// count goes in through its existing handle, so it has no matching delete; only
			// native_cursor is freed below.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_, new JValue (native_cursor), new JValue (count)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_cursor);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='getInvites' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("getInvites", "(ZZ)Lretrofit2/Call;", "GetGetInvites_ZZHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall GetInvites (bool toMe, bool pendingOnly)
		{
			// Two primitive booleans ('ZZ') travel as plain values, so there is nothing to
			// allocate and nothing to free.
			if (id_getInvites_ZZ == IntPtr.Zero)
				id_getInvites_ZZ = JNIEnv.GetMethodID (class_ref, "getInvites", "(ZZ)Lretrofit2/Call;");
			// With no temporaries to release, the wrapped result can be returned directly from the
			// call expression.
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getInvites_ZZ, new JValue (toMe), new JValue (pendingOnly)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='joinNotify' and count(parameter)=0]"
		[Register ("joinNotify", "()Lretrofit2/Call;", "GetJoinNotifyHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall JoinNotify ()
		{
			// joinNotify, like deleteAll and verifyAccount, has an empty parameter list and so
			// uses the shortest form of the pattern.
			if (id_joinNotify == IntPtr.Zero)
				id_joinNotify = JNIEnv.GetMethodID (class_ref, "joinNotify", "()Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_joinNotify), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='recordInvite' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.Models.CreatedInvite']]"
		[Register ("recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;", "GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall RecordInvite (Bindings.DigitsKit.Models.CreatedInvite createdInvite)
		{
			// recordInvite expects a com.digits.sdk.android.models.CreatedInvite. The managed
			// model is a Java-backed object, so JValue carries its handle instead of converting
			// anything.
			if (id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ == IntPtr.Zero)
				id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ = JNIEnv.GetMethodID (class_ref, "recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;");
			// No local reference is created for createdInvite, so unlike the string methods there
			// is no delete between the call and the return.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_, new JValue (createdInvite)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='upload' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.Models.Vcards']]"
		[Register ("upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;", "GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall Upload (Bindings.DigitsKit.Models.Vcards vcards)
		{
			// Upload follows RecordInvite's shape with a Vcards model. The descriptor names the
			// models class exactly, and any other class name would fail the lookup.
			if (id_upload_Lcom_digits_sdk_android_models_Vcards_ == IntPtr.Zero)
				id_upload_Lcom_digits_sdk_android_models_Vcards_ = JNIEnv.GetMethodID (class_ref, "upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;");
			// Only the wrapper's existing handle crosses to Java; the Vcards object stays with the
			// caller.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_upload_Lcom_digits_sdk_android_models_Vcards_, new JValue (vcards)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='usersAndUploadedBy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall UsersAndUploadedBy (string cursor, Java.Lang.Integer count)
		{
			// usersAndUploadedBy shares the (String, Integer) descriptor shape with
			// getContactsMatchesAsPhoneNumbers and handles cursor and count the same way.
			if (id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;");
			// The cursor reference is created just before the call and deleted just after, so it
			// lives no longer than the call itself.
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_, new JValue (native_cursor), new JValue (count)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_cursor);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='verifyAccount' and count(parameter)=0]"
		[Register ("verifyAccount", "()Lretrofit2/Call;", "GetVerifyAccountHandler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall VerifyAccount ()
		{
			// verifyAccount takes no arguments, so it needs only the cached method ID and the
			// wrapped result.
			if (id_verifyAccount == IntPtr.Zero)
				id_verifyAccount = JNIEnv.GetMethodID (class_ref, "verifyAccount", "()Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_verifyAccount), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the verifyPin method ID for this invoker instance; zero means it has not been
		/// looked up yet, and the first VerifyPin call fills it.
		/// </summary>
		IntPtr id_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='UserAuthApiInterface']/method[@name='verifyPin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IUserAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall VerifyPin (string requestId, long userId, string pin)
		{
			// The 'J' between the two strings in the descriptor is the primitive long userId.
			if (id_verifyPin_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			// Only requestId and pin become Java strings; userId needs no reference.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_pin = JNIEnv.NewString (pin);
			// Argument order requestId, userId, pin must follow the descriptor, because JNI reads
			// each JValue by the type declared at that position.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_verifyPin_Ljava_lang_String_JLjava_lang_String_, new JValue (native_requestId), new JValue (userId), new JValue (native_pin)), JniHandleOwnership.TransferLocalRef);
			// Both string references are released after the call; the returned Call has already
			// been handed to its wrapper.
			JNIEnv.DeleteLocalRef (native_requestId);
			JNIEnv.DeleteLocalRef (native_pin);
			return __ret;
		}
	}
}
