/*
 * Binds a Java API class whose methods each return a Retrofit call object, wrapped here as ICall.
 * Each method caches its JNI method ID and turns every C# string argument into a new Java string
 * local reference. It packs those and any other arguments into a stack-allocated JValue array in
 * signature order. It then calls virtually or, for a managed subclass, nonvirtually on
 * ThresholdClass. The returned reference goes to the ICall wrapper with TransferLocalRef, and the
 * string references created here are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;

namespace Bindings.DigitsKit {

	partial class MockApiInterface {
		/// <summary>
		/// The signature (Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call; means two strings
		/// in and a Retrofit Call out; ICall is the bound managed view of that Java return type.
		/// </summary>
		[Register ("account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall Account (string phoneNumber, string numericPin)
		{
			if (id_account_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_account_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			// NewString creates a JNI local reference that this method owns; without the matching
			// DeleteLocalRef, each call would leave two more entries in the thread's local
			// reference table, which has a limited size.
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_numericPin = JNIEnv.NewString (numericPin);
			try {
				// The argument array lives on the stack only until the method returns, which is
				// long enough because JNI reads it during the call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_phoneNumber);
				__args [1] = new JValue (native_numericPin);
				// The return inside try still runs finally once the Java call has finished and the
				// result is wrapped, so the strings are deleted only after Java has used them.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_account_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the references created above are deleted; the returned reference was
				// transferred to the wrapper and must not be freed here.
				JNIEnv.DeleteLocalRef (native_phoneNumber);
				JNIEnv.DeleteLocalRef (native_numericPin);
			}
		}

		[Register ("auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall Auth (string phoneNumber, string verificationType, string lang)
		{
			// Three string parameters give three local references: Auth(phone, type, lang) fills
			// slots 0, 1 and 2 in that order, matching the three String entries of the signature.
			if (id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_verificationType = JNIEnv.NewString (verificationType);
			IntPtr native_lang = JNIEnv.NewString (lang);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_phoneNumber);
				__args [1] = new JValue (native_verificationType);
				__args [2] = new JValue (native_lang);
				// Both branches return an ICall wrapped around a fresh local reference; the
				// nonvirtual branch is taken only when a managed subclass makes GetType differ
				// from ThresholdType.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three references are freed in the same finally, whichever branch returned
				// and even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_phoneNumber);
				JNIEnv.DeleteLocalRef (native_verificationType);
				JNIEnv.DeleteLocalRef (native_lang);
			}
		}

		/// <summary>
		/// A single string parameter yields one local reference and a one-slot array; the finally
		/// deletes it after the wrapper has taken the returned reference.
		/// </summary>
		[Register ("email", "(Ljava/lang/String;)Lretrofit2/Call;", "GetEmail_Ljava_lang_String_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall Email (string email)
		{
			if (id_email_Ljava_lang_String_ == IntPtr.Zero)
				id_email_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "email", "(Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_email);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_email_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "email", "(Ljava/lang/String;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		[Register ("getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall GetContactsMatchesAsPhoneNumbers (string cursor, global::Java.Lang.Integer count)
		{
			if (id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;");
			// Only cursor needs converting; count is already a Java object passed by its handle,
			// so it has no reference to delete in finally.
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_cursor);
				__args [1] = new JValue (count);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_cursor);
			}
		}

		/// <summary>
		/// The J between the two String entries is a primitive long, so userId goes straight into
		/// slot 1 with no conversion. Only requestId and code get local references: three slots,
		/// two deletes.
		/// </summary>
		[Register ("login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetLogin_Ljava_lang_String_JLjava_lang_String_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall Login (string requestId, long userId, string code)
		{
			if (id_login_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (userId);
				__args [2] = new JValue (native_code);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_login_Ljava_lang_String_JLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <summary>
		/// CreatedInvite is already a bound Java object, so there is no string to convert and no
		/// try/finally; the wrapped result is returned directly.
		/// </summary>
		[Register ("recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;", "GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall RecordInvite (global::Bindings.DigitsKit.Models.CreatedInvite createdInvite)
		{
			if (id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ == IntPtr.Zero)
				id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ = JNIEnv.GetMethodID (class_ref, "recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (createdInvite);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordInvite", "(Lcom/digits/sdk/android/models/CreatedInvite;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// There are six parameters in signature order: String, String, Boolean, String, String,
		/// String. sendNumericPin is a Java Boolean object rather than a bool, so it alone goes in
		/// without NewString; the other five each get a local reference.
		/// </summary>
		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall Register (string rawPhoneNumber, string textKey, global::Java.Lang.Boolean sendNumericPin, string lang, string id, string verificationType)
		{
			if (id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_rawPhoneNumber = JNIEnv.NewString (rawPhoneNumber);
			IntPtr native_textKey = JNIEnv.NewString (textKey);
			IntPtr native_lang = JNIEnv.NewString (lang);
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_verificationType = JNIEnv.NewString (verificationType);
			try {
				// Slot indexes follow the signature, so slot 2 holds sendNumericPin and lang, id
				// and verificationType move to slots 3 to 5. Reordering parameters without
				// changing the signature would pass strings where Java expects a Boolean.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_rawPhoneNumber);
				__args [1] = new JValue (native_textKey);
				__args [2] = new JValue (sendNumericPin);
				__args [3] = new JValue (native_lang);
				__args [4] = new JValue (native_id);
				__args [5] = new JValue (native_verificationType);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// These five deletes match the five NewString calls above; adding a string
				// parameter means adding both.
				JNIEnv.DeleteLocalRef (native_rawPhoneNumber);
				JNIEnv.DeleteLocalRef (native_textKey);
				JNIEnv.DeleteLocalRef (native_lang);
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_verificationType);
			}
		}

		/// <summary>
		/// Vcards travels as a wrapped Java object, so this method creates no local references of
		/// its own.
		/// </summary>
		[Register ("upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;", "GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall Upload (global::Bindings.DigitsKit.Models.Vcards vcards)
		{
			if (id_upload_Lcom_digits_sdk_android_models_Vcards_ == IntPtr.Zero)
				id_upload_Lcom_digits_sdk_android_models_Vcards_ = JNIEnv.GetMethodID (class_ref, "upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (vcards);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_upload_Lcom_digits_sdk_android_models_Vcards_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "upload", "(Lcom/digits/sdk/android/models/Vcards;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This has the same shape as GetContactsMatchesAsPhoneNumbers: one converted cursor string
		/// and a boxed Integer count passed by handle.
		/// </summary>
		[Register ("usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;", "GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall UsersAndUploadedBy (string cursor, global::Java.Lang.Integer count)
		{
			if (id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;");
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_cursor);
				__args [1] = new JValue (count);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "usersAndUploadedBy", "(Ljava/lang/String;Ljava/lang/Integer;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_cursor);
			}
		}

		/// <summary>
		/// This mirrors Login: the signature is String, long, String, so userId sits in slot 1 as a
		/// primitive and only requestId and pin are converted and later deleted.
		/// </summary>
		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler")]
		public virtual unsafe global::Square.Retrofit2.ICall VerifyPin (string requestId, long userId, string pin)
		{
			if (id_verifyPin_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestId);
				__args [1] = new JValue (userId);
				__args [2] = new JValue (native_pin);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_verifyPin_Ljava_lang_String_JLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// (ZZ) means two primitive booleans that JValue carries directly, so no references are
		/// created and nothing needs freeing.
		/// </summary>
		[Register ("getInvites", "(ZZ)Lretrofit2/Call;", "GetGetInvites_ZZHandler")]
		public virtual unsafe global::Square.Retrofit2.ICall GetInvites (bool toMe, bool pendingOnly)
		{
			if (id_getInvites_ZZ == IntPtr.Zero)
				id_getInvites_ZZ = JNIEnv.GetMethodID (class_ref, "getInvites", "(ZZ)Lretrofit2/Call;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (toMe);
			__args [1] = new JValue (pendingOnly);
			// Wrapping with TransferLocalRef hands the returned reference to the ICall object, so
			// the method releases nothing itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_getInvites_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvites", "(ZZ)Lretrofit2/Call;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
