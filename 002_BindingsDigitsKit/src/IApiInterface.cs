/*
 * Declares the combined API interface and an invoker that calls interface members on a Java object
 * through JNI. The interface adds no members of its own; it joins the guest-auth and user-auth
 * interfaces under one Java registration. Each invoker method follows the same steps: cache the
 * Java method ID on first use, turn string arguments into Java local references, call the method
 * by its descriptor, wrap the returned retrofit2 Call, then delete the temporary strings.
 * Primitive values and Java-backed objects go across as they are, so methods without string
 * arguments have no cleanup.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;


namespace Bindings.DigitsKit
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='ApiInterface']"
	[Register ("com/digits/sdk/android/ApiInterface", "", "Bindings.DigitsKit.IApiInterfaceInvoker")]
	public partial interface IApiInterface : IJavaObject, IGuestAuthApiInterface, IUserAuthApiInterface {

	}

	internal partial class IApiInterfaceInvoker : global::Java.Lang.Object, IApiInterface {
		/// <summary>
		/// Both strings become Java local references that must stay valid until CallObjectMethod
		/// returns, which is why they are deleted only after the call.
		/// </summary>
		public unsafe Square.Retrofit2.ICall Account (string phoneNumber, string numericPin)
		{
			// The method ID is looked up only while the cached field is still zero, and later
			// calls reuse it. The descriptor string must match the Java signature exactly, or the
			// lookup fails.
			if (id_account_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_account_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_numericPin = JNIEnv.NewString (numericPin);
			// TransferLocalRef hands the local reference returned by the call to the wrapper, so
			// this method does not delete it as it does the argument strings.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_account_Ljava_lang_String_Ljava_lang_String_, new JValue (native_phoneNumber), new JValue (native_numericPin)), JniHandleOwnership.TransferLocalRef);
			// Without these deletes each call would leave two local references behind, and a long
			// run of calls from the same native frame could fill the bounded local reference
			// table.
			JNIEnv.DeleteLocalRef (native_phoneNumber);
			JNIEnv.DeleteLocalRef (native_numericPin);
			return __ret;
		}

		/// <summary>
		/// Same pattern with three strings: each one created here has a matching delete below,
		/// after the call.
		/// </summary>
		public unsafe Square.Retrofit2.ICall Auth (string phoneNumber, string verificationType, string lang)
		{
			if (id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_verificationType = JNIEnv.NewString (verificationType);
			IntPtr native_lang = JNIEnv.NewString (lang);
			// JValue order must follow the descriptor order: phoneNumber, verificationType, then
			// lang. Swapping two strings would still match the signature but would send the wrong
			// values.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_phoneNumber), new JValue (native_verificationType), new JValue (native_lang)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_phoneNumber);
			JNIEnv.DeleteLocalRef (native_verificationType);
			JNIEnv.DeleteLocalRef (native_lang);
			return __ret;
		}

		public unsafe Square.Retrofit2.ICall Login (string requestId, long userId, string code)
		{
			if (id_login_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_code = JNIEnv.NewString (code);
			// userId is a Java long ('J' in the descriptor) and goes in by value, so only
			// requestId and code need local references and deletes.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_login_Ljava_lang_String_JLjava_lang_String_, new JValue (native_requestId), new JValue (userId), new JValue (native_code)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			JNIEnv.DeleteLocalRef (native_code);
			return __ret;
		}

		/// <summary>
		/// Five of the six arguments are strings and get local references; sendNumericPin is
		/// already a Java Boolean object and is passed through its own handle.
		/// </summary>
		public unsafe Square.Retrofit2.ICall Register (string rawPhoneNumber, string textKey, Java.Lang.Boolean sendNumericPin, string lang, string id, string verificationType)
		{
			if (id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_rawPhoneNumber = JNIEnv.NewString (rawPhoneNumber);
			IntPtr native_textKey = JNIEnv.NewString (textKey);
			IntPtr native_lang = JNIEnv.NewString (lang);
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_verificationType = JNIEnv.NewString (verificationType);
			// The descriptor declares the third parameter as java.lang.Boolean, not the primitive
			// boolean, so the argument has to be the boxed wrapper type.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_rawPhoneNumber), new JValue (native_textKey), new JValue (sendNumericPin), new JValue (native_lang), new JValue (native_id), new JValue (native_verificationType)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_rawPhoneNumber);
			JNIEnv.DeleteLocalRef (native_textKey);
			JNIEnv.DeleteLocalRef (native_lang);
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_verificationType);
			return __ret;
		}

		/// <summary>
		/// Single-string case: one local reference is created for email and one is deleted after
		/// the call.
		/// </summary>
		public unsafe Square.Retrofit2.ICall Email (string email)
		{
			if (id_email_Ljava_lang_String_ == IntPtr.Zero)
				id_email_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "email", "(Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_email = JNIEnv.NewString (email);
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_email_Ljava_lang_String_, new JValue (native_email)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_email);
			return __ret;
		}

		public unsafe Square.Retrofit2.ICall GetContactsMatchesAsPhoneNumbers (string cursor, Java.Lang.Integer count)
		{
			if (id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;");
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			// cursor becomes a local reference, while count, a boxed Java Integer, travels as its
			// existing object handle and is not freed here.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_, new JValue (native_cursor), new JValue (count)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_cursor);
			return __ret;
		}

		/// <summary>
		/// Both flags are primitive booleans ('ZZ'), so nothing is allocated on the JNI side and
		/// the wrapped result can be returned directly, without a temporary variable.
		/// </summary>
		public unsafe Square.Retrofit2.ICall GetInvites (bool toMe, bool pendingOnly)
		{
			if (id_getInvites_ZZ == IntPtr.Zero)
				id_getInvites_ZZ = JNIEnv.GetMethodID (class_ref, "getInvites", "(ZZ)Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_getInvites_ZZ, new JValue (toMe), new JValue (pendingOnly)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The model object is passed through its existing handle; no reference is created, so none
		/// is deleted.
		/// </summary>
		public unsafe Square.Retrofit2.ICall RecordInvite (Bindings.DigitsKit.Models.CreatedInvite createdInvite)
		{
			if (id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ == IntPtr.Zero)
				id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ = JNIEnv.GetMethodID (class_ref, "recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_, new JValue (createdInvite)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same direct-handle pattern as RecordInvite, here for the Vcards model.
		/// </summary>
		public unsafe Square.Retrofit2.ICall Upload (Bindings.DigitsKit.Models.Vcards vcards)
		{
			if (id_upload_Lcom_digits_sdk_android_models_Vcards_ == IntPtr.Zero)
				id_upload_Lcom_digits_sdk_android_models_Vcards_ = JNIEnv.GetMethodID (class_ref, "upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_upload_Lcom_digits_sdk_android_models_Vcards_, new JValue (vcards)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes the same cursor and count shapes as GetContactsMatchesAsPhoneNumbers and converts
		/// them the same way; only the Java method name differs.
		/// </summary>
		public unsafe Square.Retrofit2.ICall UsersAndUploadedBy (string cursor, Java.Lang.Integer count)
		{
			if (id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;");
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_, new JValue (native_cursor), new JValue (count)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_cursor);
			return __ret;
		}

		/// <summary>
		/// Shares its descriptor with Login (string, long, string); the two differ only in the Java
		/// method name passed to GetMethodID.
		/// </summary>
		public unsafe Square.Retrofit2.ICall VerifyPin (string requestId, long userId, string pin)
		{
			if (id_verifyPin_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_pin = JNIEnv.NewString (pin);
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_verifyPin_Ljava_lang_String_JLjava_lang_String_, new JValue (native_requestId), new JValue (userId), new JValue (native_pin)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			JNIEnv.DeleteLocalRef (native_pin);
			return __ret;
		}
	}
}
