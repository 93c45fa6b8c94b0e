/*
 * Binds the Java MockApiInterface class, which implements all three API interfaces, so managed
 * code can create and call it and managed subclasses can override its methods. Outgoing calls use
 * a cached method ID and a virtual JNI call when the object is exactly this type, or a non-virtual
 * call to the Java base method for a managed subclass. Java calls into managed code through static
 * n_ callbacks, whose delegates the Get…Handler connectors build lazily. Each callback finds the
 * managed peer of the Java object, converts the arguments and calls the matching managed method.
 * All caches are static.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;


namespace Bindings.DigitsKit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='MockApiInterface']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/MockApiInterface", DoNotGenerateAcw=true)]
	public partial class MockApiInterface : global::Java.Lang.Object, global::Bindings.DigitsKit.IApiInterface, global::Bindings.DigitsKit.IGuestAuthApiInterface, global::Bindings.DigitsKit.IUserAuthApiInterface {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first access to class_ref and reused afterwards; 'new'
		/// hides the base type's member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name; every method-ID lookup and the
		/// exact-type constructor path go through this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/MockApiInterface", ref java_class_handle);
			}
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, set on the first construction of an exact
		/// MockApiInterface.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between the bound Java class and
		/// managed subclasses. The overridable methods compare GetType() with ThresholdType to
		/// choose virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MockApiInterface); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; the transfer argument says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected MockApiInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='MockApiInterface']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe MockApiInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so the
			// constructor returns early and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, StartCreateInstance builds the Java object from the
				// subclass's own type, so its generated Java counterpart is instantiated rather
				// than the plain Java class.
				if (GetType () != typeof (MockApiInterface)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance reads Handle, so it can run only after SetHandle has
					// stored the new reference.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact MockApiInterface path: the '<init>' constructor with descriptor '()V' is
				// looked up once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

				// TransferLocalRef lets this instance take over the local reference returned by
				// StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				// This path passes class_ref and id_ctor, while the subclass path passes only a
				// descriptor, because there the Java type is found from GetType().
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of account; it is created on the first request
		/// and reused after that.
		/// </summary>
		static Delegate cb_account_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native implementation of account,
		/// building it with JNINativeWrapper.CreateDelegate on first use.
		/// </summary>
		static Delegate GetAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_account_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_account_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Account_Ljava_lang_String_Ljava_lang_String_);
			return cb_account_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry point for account: arguments arrive as raw JNI handles with jnienv and the
		/// Java 'this' first, and the result leaves as a JNI handle.
		/// </summary>
		static IntPtr n_Account_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber, IntPtr native_numericPin)
		{
			// DoNotTransfer because Java still owns the incoming reference; GetObject returns the
			// managed peer bound to it, or makes a wrapper for it.
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string and leaves the caller's
			// reference alone.
			string phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
			string numericPin = JNIEnv.GetString (native_numericPin, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.Account (phoneNumber, numericPin);
			// ToLocalJniHandle gives Java a new local reference to the result, which Java then
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_account_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate creation as for account, with a Func whose five parameters are
		/// jnienv, this and three strings.
		/// </summary>
		static Delegate GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three string handles is converted separately, in parameter order, before the
		/// managed Auth runs.
		/// </summary>
		static IntPtr n_Auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber, IntPtr native_verificationType, IntPtr native_lang)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
			string verificationType = JNIEnv.GetString (native_verificationType, JniHandleOwnership.DoNotTransfer);
			string lang = JNIEnv.GetString (native_lang, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.Auth (phoneNumber, verificationType, lang);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_deleteAll;
#pragma warning disable 0169
		/// <summary>
		/// deleteAll has no arguments, so its delegate type is Func&lt;IntPtr, IntPtr, IntPtr&gt;:
		/// jnienv, the Java object, and the returned handle.
		/// </summary>
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeleteAll);
			return cb_deleteAll;
		}

		/// <summary>
		/// The callback is static; the instance to act on comes only from the native__this handle.
		/// </summary>
		static IntPtr n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With nothing to convert, the managed DeleteAll result is turned into a local JNI
			// handle in one step.
			return JNIEnv.ToLocalJniHandle (__this.DeleteAll ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Used by the virtual path below; the non-virtual path looks up its ID again on every call
		/// instead of caching it.
		/// </summary>
		static IntPtr id_deleteAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='MockApiInterface']/method[@name='deleteAll' and count(parameter)=0]"
		[Register ("deleteAll", "()Lretrofit2/Call;", "GetDeleteAllHandler")]
		public virtual unsafe global::Square.Retrofit2.ICall DeleteAll ()
		{
			if (id_deleteAll == IntPtr.Zero)
				id_deleteAll = JNIEnv.GetMethodID (class_ref, "deleteAll", "()Lretrofit2/Call;");
			try {
				// When this object is exactly MockApiInterface, a normal virtual call reaches the
				// Java method. For a managed subclass, a virtual call could dispatch back into the
				// managed override and recurse, so the Java base method is called non-virtually on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle,  id_deleteAll), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAll", "()Lretrofit2/Call;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_email_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_email_Ljava_lang_String_ == null)
				cb_email_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Email_Ljava_lang_String_);
			return cb_email_Ljava_lang_String_;
		}

		static IntPtr n_Email_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.Email (email);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_email_Ljava_lang_String_;

		static Delegate cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;
		}

		static IntPtr n_GetContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor, IntPtr native_count)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cursor = JNIEnv.GetString (native_cursor, JniHandleOwnership.DoNotTransfer);
			// count arrives as a boxed java.lang.Integer object, so it is wrapped with GetObject
			// rather than read by value; cursor is read as a string.
			global::Java.Lang.Integer count = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_count, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.GetContactsMatchesAsPhoneNumbers (cursor, count);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_;

		static Delegate cb_getInvites_ZZ;
#pragma warning disable 0169
		static Delegate GetGetInvites_ZZHandler ()
		{
			// Booleans are passed by value, so this delegate's Func uses bool, not IntPtr, for
			// toMe and pendingOnly.
			if (cb_getInvites_ZZ == null)
				cb_getInvites_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr>) n_GetInvites_ZZ);
			return cb_getInvites_ZZ;
		}

		static IntPtr n_GetInvites_ZZ (IntPtr jnienv, IntPtr native__this, bool toMe, bool pendingOnly)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both flags go straight to the managed GetInvites without conversion.
			return JNIEnv.ToLocalJniHandle (__this.GetInvites (toMe, pendingOnly));
		}
#pragma warning restore 0169

		static IntPtr id_getInvites_ZZ;

		static Delegate cb_joinNotify;
#pragma warning disable 0169
		static Delegate GetJoinNotifyHandler ()
		{
			if (cb_joinNotify == null)
				cb_joinNotify = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JoinNotify);
			return cb_joinNotify;
		}

		static IntPtr n_JoinNotify (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JoinNotify ());
		}
#pragma warning restore 0169

		static IntPtr id_joinNotify;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='MockApiInterface']/method[@name='joinNotify' and count(parameter)=0]"
		[Register ("joinNotify", "()Lretrofit2/Call;", "GetJoinNotifyHandler")]
		public virtual unsafe global::Square.Retrofit2.ICall JoinNotify ()
		{
			if (id_joinNotify == IntPtr.Zero)
				id_joinNotify = JNIEnv.GetMethodID (class_ref, "joinNotify", "()Lretrofit2/Call;");
			try {
				// joinNotify uses the same dispatch as DeleteAll: the cached ID for the exact
				// type, and a fresh lookup on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle,  id_joinNotify), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "joinNotify", "()Lretrofit2/Call;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_login_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			// userId arrives as a plain long in the delegate signature, matching the 'J' in the
			// Java descriptor.
			if (cb_login_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_login_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_Login_Ljava_lang_String_JLjava_lang_String_);
			return cb_login_Ljava_lang_String_JLjava_lang_String_;
		}

		static IntPtr n_Login_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, long userId, IntPtr native_code)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.Login (requestId, userId, code);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_login_Ljava_lang_String_JLjava_lang_String_;

		static Delegate cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
#pragma warning disable 0169
		static Delegate GetRecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_Handler ()
		{
			if (cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ == null)
				cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_);
			return cb_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;
		}

		static IntPtr n_RecordInvite_Lcom_digits_sdk_android_models_CreatedInvite_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdInvite)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CreatedInvite argument is resolved to its managed wrapper without taking
			// ownership of Java's reference.
			global::Bindings.DigitsKit.Models.CreatedInvite createdInvite = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.CreatedInvite> (native_createdInvite, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.RecordInvite (createdInvite);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_recordInvite_Lcom_digits_sdk_android_models_CreatedInvite_;

		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The register delegate takes eight parameters: jnienv, this and six JNI handles, one
			// of which is the boxed Boolean.
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rawPhoneNumber, IntPtr native_textKey, IntPtr native_sendNumericPin, IntPtr native_lang, IntPtr native_id, IntPtr native_verificationType)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string rawPhoneNumber = JNIEnv.GetString (native_rawPhoneNumber, JniHandleOwnership.DoNotTransfer);
			string textKey = JNIEnv.GetString (native_textKey, JniHandleOwnership.DoNotTransfer);
			// sendNumericPin is a Java Boolean object, so it is wrapped with GetObject like the
			// model types rather than read as a string.
			global::Java.Lang.Boolean sendNumericPin = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_sendNumericPin, JniHandleOwnership.DoNotTransfer);
			string lang = JNIEnv.GetString (native_lang, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string verificationType = JNIEnv.GetString (native_verificationType, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.Register (rawPhoneNumber, textKey, sendNumericPin, lang, id, verificationType);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_upload_Lcom_digits_sdk_android_models_Vcards_;
#pragma warning disable 0169
		static Delegate GetUpload_Lcom_digits_sdk_android_models_Vcards_Handler ()
		{
			if (cb_upload_Lcom_digits_sdk_android_models_Vcards_ == null)
				cb_upload_Lcom_digits_sdk_android_models_Vcards_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Upload_Lcom_digits_sdk_android_models_Vcards_);
			return cb_upload_Lcom_digits_sdk_android_models_Vcards_;
		}

		static IntPtr n_Upload_Lcom_digits_sdk_android_models_Vcards_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vcards)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Models.Vcards vcards = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.Vcards> (native_vcards, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.Upload (vcards);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_upload_Lcom_digits_sdk_android_models_Vcards_;

		static Delegate cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetUsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;
		}

		static IntPtr n_UsersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor, IntPtr native_count)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cursor = JNIEnv.GetString (native_cursor, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer count = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_count, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.UsersAndUploadedBy (cursor, count);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_usersAndUploadedBy_Ljava_lang_String_Ljava_lang_Integer_;

		static Delegate cb_verifyAccount;
#pragma warning disable 0169
		static Delegate GetVerifyAccountHandler ()
		{
			if (cb_verifyAccount == null)
				cb_verifyAccount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VerifyAccount);
			return cb_verifyAccount;
		}

		static IntPtr n_VerifyAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// verifyAccount's callback, like deleteAll's, converts only the result.
			return JNIEnv.ToLocalJniHandle (__this.VerifyAccount ());
		}
#pragma warning restore 0169

		static IntPtr id_verifyAccount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='MockApiInterface']/method[@name='verifyAccount' and count(parameter)=0]"
		[Register ("verifyAccount", "()Lretrofit2/Call;", "GetVerifyAccountHandler")]
		public virtual unsafe global::Square.Retrofit2.ICall VerifyAccount ()
		{
			if (id_verifyAccount == IntPtr.Zero)
				id_verifyAccount = JNIEnv.GetMethodID (class_ref, "verifyAccount", "()Lretrofit2/Call;");
			try {
				// Exact-type instances call verifyAccount virtually; subclasses call the Java base
				// version non-virtually, with a method ID looked up on each such call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle,  id_verifyAccount), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyAccount", "()Lretrofit2/Call;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_VerifyPin_Ljava_lang_String_JLjava_lang_String_);
			return cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		}

		static IntPtr n_VerifyPin_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, long userId, IntPtr native_pin)
		{
			global::Bindings.DigitsKit.MockApiInterface __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.MockApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// requestId and pin are converted to managed strings; userId is already a long and is
			// passed through.
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			global::Square.Retrofit2.ICall __ret = __this.VerifyPin (requestId, userId, pin);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached verifyPin method ID; unlike the user-auth invoker's field, it is static and
		/// shared by all instances.
		/// </summary>
		static IntPtr id_verifyPin_Ljava_lang_String_JLjava_lang_String_;
	}
}
