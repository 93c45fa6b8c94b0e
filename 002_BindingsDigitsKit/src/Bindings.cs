/*
 * Exposes Java sign-in classes to managed code through JNI. Each wrapper finds its Java class once
 * and caches field and method IDs on first use. It then forwards gets and calls to the Java object
 * behind Handle. DigitsSession carries a user's token, ID, phone number and e-mail, and can be
 * built from a verification response or round-tripped through a string by its nested Serializer.
 * DigitsSessionVerifier registers Java session listeners and exposes them as a managed Session
 * event. The static n_ methods run the other way: Java calls them when a managed subclass
 * overrides a member.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;
using System;
using System.Text;

namespace Bindings.DigitsKit
{
	/// <summary>
	/// Managed peer of the Java session class. Each instance owns a JNI reference in Handle, and
	/// every member shown here reads from that Java object, so the session values live on the Java
	/// side.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsSession", DoNotGenerateAcw=true)]
	public partial class DigitsSession : global::Bindings.TwitterSdk.Core.Session {

		/// <summary>
		/// JNI field ID for the Java static DEFAULT_EMAIL. It stays zero until DefaultEmail is
		/// first read, and an ID stays valid while the class is loaded, so one lookup is enough.
		/// </summary>
		static IntPtr DEFAULT_EMAIL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession']/field[@name='DEFAULT_EMAIL']"
		[Register ("DEFAULT_EMAIL")]
		public static global::Bindings.DigitsKit.Models.Email DefaultEmail {
			get {
				// Lazy lookup: only the first get pays for GetStaticFieldID. Two threads that both
				// see zero look up and store the same ID value.
				if (DEFAULT_EMAIL_jfieldId == IntPtr.Zero)
					DEFAULT_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_EMAIL", "Lcom/digits/sdk/android/models/Email;");
				// The field is read from Java on every get rather than cached, so a change made on
				// the Java side shows up here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_EMAIL_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which either returns an
				// existing peer for that Java object or wraps it in a new Email, releasing the
				// local reference either way.
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.Email> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DEFAULT_PHONE_NUMBER")]
		public const string DefaultPhoneNumber = "";

		/// <summary>
		/// Mirrors the Java constant of the same registered name. As a C# const its value is built
		/// into each calling assembly, so it has to be kept equal to the Java value by hand.
		/// </summary>
		[Register ("LOGGED_OUT_USER_ID")]
		public const long LoggedOutUserId = 0;

		[Register ("UNKNOWN_USER_ID")]
		public const long UnknownUserId = -1;

		/// <summary>
		/// Global reference to the Java class, filled by FindClass on the first use of class_ref
		/// and reused on every later call.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsSession", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the member bodies which Java class and managed
		/// type this wrapper binds. Comparing GetType() with ThresholdType chooses between virtual
		/// and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsSession); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by Create or found by
		/// GetObject. The transfer value says whether this wrapper takes over the given reference
		/// or leaves it with the caller.
		/// </summary>
		protected DigitsSession (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_getEmail;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession']/method[@name='getEmail' and count(parameter)=0]"
		public virtual global::Bindings.DigitsKit.Models.Email Email {
			// Register ties this getter to Java getEmail. GetGetEmailHandler supplies the callback
			// Java uses when a managed subclass overrides Email.
			[Register ("getEmail", "()Lcom/digits/sdk/android/models/Email;", "GetGetEmailHandler")]
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Lcom/digits/sdk/android/models/Email;");
				try {
					// An exact DigitsSession gets a normal virtual call. For a managed subclass,
					// the Java peer class routes getEmail back into managed code, so a virtual
					// call would re-enter the managed override. The nonvirtual call runs the Java
					// base implementation instead.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.Email> (JNIEnv.CallObjectMethod (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Models.Email> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmail", "()Lcom/digits/sdk/android/models/Email;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getEmail;
		/// <summary>
		/// The callback delegate is created once and kept in a static field, so it stays alive as
		/// long as Java can call it.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this with DoNotTransfer,
		/// because the reference belongs to the Java caller. It then runs the possibly overridden
		/// Email getter and returns a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsSession __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Email);
		}

		static IntPtr id_isValidUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession']/method[@name='isValidUser' and count(parameter)=0]"
		public virtual bool IsValidUser {
			[Register ("isValidUser", "()Z", "GetIsValidUserHandler")]
			get {
				if (id_isValidUser == IntPtr.Zero)
					id_isValidUser = JNIEnv.GetMethodID (class_ref, "isValidUser", "()Z");
				try {
					// Same dispatch rule as Email. The result comes back as a JNI boolean, so
					// there is no reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isValidUser);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidUser", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isValidUser;
		static Delegate GetIsValidUserHandler ()
		{
			if (cb_isValidUser == null)
				cb_isValidUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidUser);
			return cb_isValidUser;
		}

		/// <summary>
		/// Called from Java when isValidUser is invoked on a managed subclass. It answers with the
		/// managed override's value.
		/// </summary>
		static bool n_IsValidUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsSession __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidUser;
		}

		static IntPtr id_getPhoneNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession']/method[@name='getPhoneNumber' and count(parameter)=0]"
		public virtual string PhoneNumber {
			[Register ("getPhoneNumber", "()Ljava/lang/String;", "GetGetPhoneNumberHandler")]
			get {
				if (id_getPhoneNumber == IntPtr.Zero)
					id_getPhoneNumber = JNIEnv.GetMethodID (class_ref, "getPhoneNumber", "()Ljava/lang/String;");
				try {
					// GetString with TransferLocalRef copies the Java string into a managed string
					// and frees the local reference. A null Java string yields null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPhoneNumber), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhoneNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPhoneNumber;
		static Delegate GetGetPhoneNumberHandler ()
		{
			if (cb_getPhoneNumber == null)
				cb_getPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoneNumber);
			return cb_getPhoneNumber;
		}

		static IntPtr n_GetPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsSession __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh Java string from the managed value and returns it to Java as
			// the method result.
			return JNIEnv.NewString (__this.PhoneNumber);
		}

		static IntPtr id_create_Lcom_digits_sdk_android_models_VerifyAccountResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.models.VerifyAccountResponse']]"
		[Register ("create", "(Lcom/digits/sdk/android/models/VerifyAccountResponse;)Lcom/digits/sdk/android/DigitsSession;", "")]
		public static global::Bindings.DigitsKit.DigitsSession Create (global::Bindings.DigitsKit.Models.VerifyAccountResponse verifyAccountResponse)
		{
			// Static factory, so no subclass dispatch applies; it always calls the Java static
			// create directly.
			if (id_create_Lcom_digits_sdk_android_models_VerifyAccountResponse_ == IntPtr.Zero)
				id_create_Lcom_digits_sdk_android_models_VerifyAccountResponse_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lcom/digits/sdk/android/models/VerifyAccountResponse;)Lcom/digits/sdk/android/DigitsSession;");
			// The response is passed as a new local reference and deleted in finally. The deletion
			// happens even when the Java call throws, so repeated calls do not fill the JNI local
			// reference table.
			IntPtr native_verifyAccountResponse = JNIEnv.ToLocalJniHandle (verifyAccountResponse);
			try {
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lcom_digits_sdk_android_models_VerifyAccountResponse_, new JValue (native_verifyAccountResponse));
				// If the returned Java object already has a managed peer, that peer is returned.
				// Otherwise a new DigitsSession wrapper is built through the protected
				// constructor.
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_verifyAccountResponse);
			}
		}

		static IntPtr id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthToken_JLjava_lang_String_Lcom_digits_sdk_android_models_Email_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession']/constructor[@name='DigitsSession' and count(parameter)=4]"
		[Register (".ctor", "(Lcom/twitter/sdk/android/core/TwitterAuthToken;JLjava/lang/String;Lcom/digits/sdk/android/models/Email;)V", "")]
		public unsafe DigitsSession (global::Bindings.TwitterSdk.Core.TwitterAuthToken authToken, long userId, string phoneNumber, global::Bindings.DigitsKit.Models.Email email) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached. This happens when Java started
			// construction and the runtime is only activating the managed peer, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Only the phone number needs a new JNI string. The other reference arguments go into
			// JValue from their existing handles, so only this local reference is deleted in
			// finally.
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			try {
				// The four slots follow the Java constructor signature: auth token, long user ID,
				// phone string, e-mail. Reordering them breaks the match with the signature
				// string.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (authToken);
				__args [1] = new JValue (userId);
				__args [2] = new JValue (native_phoneNumber);
				__args [3] = new JValue (email);
				// A managed subclass has its own Java peer class. The instance is therefore
				// created from GetType() and the signature string, not from the cached
				// DigitsSession constructor ID.
				if (GetType () != typeof (DigitsSession)) {
					// Creation is split in two. StartCreateInstance allocates the Java object, and
					// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
					// constructor. This way, constructor code that calls overridden methods can
					// already reach this managed object.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/twitter/sdk/android/core/TwitterAuthToken;JLjava/lang/String;Lcom/digits/sdk/android/models/Email;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/twitter/sdk/android/core/TwitterAuthToken;JLjava/lang/String;Lcom/digits/sdk/android/models/Email;)V", __args);
					return;
				}
				// Reached only for an exact DigitsSession. The constructor ID is looked up once
				// and reused by later constructions.
				if (id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthToken_JLjava_lang_String_Lcom_digits_sdk_android_models_Email_ == IntPtr.Zero)
					id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthToken_JLjava_lang_String_Lcom_digits_sdk_android_models_Email_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/twitter/sdk/android/core/TwitterAuthToken;JLjava/lang/String;Lcom/digits/sdk/android/models/Email;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthToken_JLjava_lang_String_Lcom_digits_sdk_android_models_Email_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_twitter_sdk_android_core_TwitterAuthToken_JLjava_lang_String_Lcom_digits_sdk_android_models_Email_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_phoneNumber);
			}
		}


		/// <summary>
		/// Managed peer of the Java persistence serializer. Serialize turns a session object into a
		/// string, and Deserialize rebuilds a Session from such a string; Java does both
		/// conversions.
		/// </summary>
		[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsSession$Serializer", DoNotGenerateAcw=true)]
		public partial class Serializer : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/DigitsSession$Serializer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DigitsSession.Serializer); }
			}

			protected Serializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession.Serializer']/constructor[@name='DigitsSession.Serializer' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Serializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Same two-step creation as the DigitsSession constructor. A subclass gets an
					// instance of its own Java peer class; otherwise the cached no-argument
					// constructor ID is used.
					if (GetType () != typeof (DigitsSession.Serializer)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_deserialize_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession.Serializer']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("deserialize", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/Session;", "GetDeserialize_Ljava_lang_String_Handler")]
			public global::Bindings.TwitterSdk.Core.Session Deserialize (string s)
			{
				if (id_deserialize_Ljava_lang_String_ == IntPtr.Zero)
					id_deserialize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/Session;");
				// The input is copied into a new Java string and released in finally. The result
				// is typed as the base Session, so callers cast when they need DigitsSession
				// members.
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Session> (JNIEnv.CallObjectMethod (Handle, id_deserialize_Ljava_lang_String_, new JValue (native_s)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Session> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deserialize", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/Session;"), new JValue (native_s)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_s);
				}
			}

			static Delegate cb_deserialize_Ljava_lang_String_;
			static Delegate GetDeserialize_Ljava_lang_String_Handler ()
			{
				if (cb_deserialize_Ljava_lang_String_ == null)
					cb_deserialize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_Ljava_lang_String_);
				return cb_deserialize_Ljava_lang_String_;
			}

			static IntPtr n_Deserialize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
			{
				global::Bindings.DigitsKit.DigitsSession.Serializer __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession.Serializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied without taking ownership, because the argument
				// reference belongs to the calling Java frame.
				string p0 = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deserialize (p0));
				return __ret;
			}

			static IntPtr id_serialize_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSession.Serializer']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("serialize", "(Ljava/lang/Object;)Ljava/lang/String;", "GetSerialize_Ljava_lang_Object_Handler")]
			public string Serialize (global::Java.Lang.Object session)
			{
				if (id_serialize_Ljava_lang_Object_ == IntPtr.Zero)
					id_serialize_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/lang/Object;)Ljava/lang/String;");
				// Any Java object is accepted. Its handle is duplicated as a local reference and
				// deleted after the call, whether the call returns or throws.
				IntPtr native_session = JNIEnv.ToLocalJniHandle (session);
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serialize_Ljava_lang_Object_, new JValue (native_session)), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Ljava/lang/Object;)Ljava/lang/String;"), new JValue (native_session)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_session);
				}
			}

			static Delegate cb_serialize_Ljava_lang_Object_;
			static Delegate GetSerialize_Ljava_lang_Object_Handler ()
			{
				if (cb_serialize_Ljava_lang_Object_ == null)
					cb_serialize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_);
				return cb_serialize_Ljava_lang_Object_;
			}

			static IntPtr n_Serialize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
			{
				global::Bindings.DigitsKit.DigitsSession.Serializer __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSession.Serializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_session, JniHandleOwnership.DoNotTransfer);
				// The managed result is turned back into a new Java string for the Java caller.
				IntPtr __ret = JNIEnv.NewString (__this.Serialize (p0));
				return __ret;
			}

		}

	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsSessionVerifier", DoNotGenerateAcw=true)]
	internal partial class DigitsSessionVerifier : global::Java.Lang.Object, global::Bindings.TwitterSdk.Core.Internal.ISessionVerifier {

		/// <summary>
		/// JNI method ID for addSessionListener. It is looked up by the first AddSessionListener
		/// call and reused afterwards.
		/// </summary>
		static IntPtr id_addSessionListener_Lcom_digits_sdk_android_SessionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSessionVerifier']/method[@name='addSessionListener' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.SessionListener']]"
		[Register ("addSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V", "GetAddSessionListener_Lcom_digits_sdk_android_SessionListener_Handler")]
		public virtual void AddSessionListener (global::Bindings.DigitsKit.ISessionListener sessionListener)
		{
			if (id_addSessionListener_Lcom_digits_sdk_android_SessionListener_ == IntPtr.Zero)
				id_addSessionListener_Lcom_digits_sdk_android_SessionListener_ = JNIEnv.GetMethodID (class_ref, "addSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V");
			// The listener goes to Java as a local reference. That reference is deleted in finally
			// once the call has returned or thrown.
			IntPtr native_sessionListener = JNIEnv.ToLocalJniHandle (sessionListener);
			try {
				JNIEnv.CallVoidMethod (Handle, id_addSessionListener_Lcom_digits_sdk_android_SessionListener_, new JValue (native_sessionListener));
			} finally {
				JNIEnv.DeleteLocalRef (native_sessionListener);
			}
		}

		static Delegate cb_addSessionListener_Lcom_digits_sdk_android_SessionListener_;
		static Delegate GetAddSessionListener_Lcom_digits_sdk_android_SessionListener_Handler ()
		{
			if (cb_addSessionListener_Lcom_digits_sdk_android_SessionListener_ == null)
				cb_addSessionListener_Lcom_digits_sdk_android_SessionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSessionListener_Lcom_digits_sdk_android_SessionListener_);
			return cb_addSessionListener_Lcom_digits_sdk_android_SessionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for addSessionListener. Both references are wrapped without taking
		/// ownership and passed to the managed AddSessionListener.
		/// </summary>
		static void n_AddSessionListener_Lcom_digits_sdk_android_SessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.DigitsSessionVerifier __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSessionVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.ISessionListener p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.ISessionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSessionListener (p0);
		}

		static Delegate cb_removeSessionListener_Lcom_digits_sdk_android_SessionListener_;
		static IntPtr id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_;
		static Delegate GetRemoveSessionListener_Lcom_digits_sdk_android_SessionListener_Handler ()
		{
			if (cb_removeSessionListener_Lcom_digits_sdk_android_SessionListener_ == null)
				cb_removeSessionListener_Lcom_digits_sdk_android_SessionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSessionListener_Lcom_digits_sdk_android_SessionListener_);
			return cb_removeSessionListener_Lcom_digits_sdk_android_SessionListener_;
		}

		/// <summary>
		/// Same pattern for removeSessionListener: the Java listener is wrapped and passed to
		/// RemoveSessionListener.
		/// </summary>
		static void n_RemoveSessionListener_Lcom_digits_sdk_android_SessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.DigitsSessionVerifier __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSessionVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.ISessionListener p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.ISessionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSessionListener (p0);
		}

		static Delegate cb_verifySession_Ljava_lang_Object_;
		static IntPtr id_verifySession_Ljava_lang_Object_;
		static Delegate GetVerifySession_Ljava_lang_Object_Handler ()
		{
			if (cb_verifySession_Ljava_lang_Object_ == null)
				cb_verifySession_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifySession_Ljava_lang_Object_);
			return cb_verifySession_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry for verifySession. The session arrives as a plain Java object and is passed to
		/// VerifySession as is.
		/// </summary>
		static void n_VerifySession_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.DigitsSessionVerifier __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSessionVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifySession (p0);
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by every Session event handler.
		/// Add and Remove both find the implementor through this field.
		/// </summary>
		WeakReference weak_implementor_AddSessionListener;

		public event EventHandler<SessionEventArgs> Session {
			// Adding a handler creates an implementor through __CreateISessionListenerImplementor
			// and registers it with AddSessionListener only when none is alive. The handler is
			// then appended to the implementor's Handler delegate, so later handlers share a
			// single Java listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Bindings.DigitsKit.ISessionListener, global::Bindings.DigitsKit.ISessionListenerImplementor> (
						ref weak_implementor_AddSessionListener,
						__CreateISessionListenerImplementor,
						AddSessionListener,
						__h => __h.Handler += value);
			}
			// Removing a handler takes it off the implementor's Handler. Once __IsEmpty reports
			// that no handlers are left, the implementor is unregistered through
			// RemoveSessionListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Bindings.DigitsKit.ISessionListener, global::Bindings.DigitsKit.ISessionListenerImplementor> (
						ref weak_implementor_AddSessionListener,
						global::Bindings.DigitsKit.ISessionListenerImplementor.__IsEmpty,
						__v => RemoveSessionListener (__v),
						__h => __h.Handler -= value);
			}
		}

		global::Bindings.DigitsKit.ISessionListenerImplementor __CreateISessionListenerImplementor ()
		{
			return new global::Bindings.DigitsKit.ISessionListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java verifier that already exists; transfer tells whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected DigitsSessionVerifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsSessionVerifier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsSessionVerifier); }
		}

		[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsSessionVerifier$VerificationCallback", DoNotGenerateAcw=true)]
		internal partial class VerificationCallback : global::Bindings.TwitterSdk.Core.Callback {
			/// <summary>
			/// Used to wrap a callback object that was created on the Java side.
			/// </summary>
			protected VerificationCallback (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The new modifier hides the base Callback class handle, so members here look up
			/// methods on the nested Java callback class rather than on Callback.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/DigitsSessionVerifier$VerificationCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DigitsSessionVerifier.VerificationCallback); }
			}

			static IntPtr id_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSessionVerifier.VerificationCallback']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.TwitterException']]"
			[Register ("failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V", "GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler")]
			public override void Failure (global::Bindings.TwitterSdk.Core.TwitterException thrown)
			{
				if (id_failure_Lcom_twitter_sdk_android_core_TwitterException_ == IntPtr.Zero)
					id_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNIEnv.GetMethodID (class_ref, "failure", "(Lcom/twitter/sdk/android/core/TwitterException;)V");
				IntPtr native_thrown = JNIEnv.ToLocalJniHandle (thrown);
				try {
					// Failure calls the Java method virtually, with no subclass check. The
					// exception's local reference is deleted in finally.
					JNIEnv.CallVoidMethod (Handle, id_failure_Lcom_twitter_sdk_android_core_TwitterException_, new JValue (native_thrown));
				} finally {
					JNIEnv.DeleteLocalRef (native_thrown);
				}
			}

			static Delegate cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			static Delegate GetFailure_Lcom_twitter_sdk_android_core_TwitterException_Handler ()
			{
				if (cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ == null)
					cb_failure_Lcom_twitter_sdk_android_core_TwitterException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Failure_Lcom_twitter_sdk_android_core_TwitterException_);
				return cb_failure_Lcom_twitter_sdk_android_core_TwitterException_;
			}

			/// <summary>
			/// Entry from Java for failure. The exception is wrapped without ownership and passed
			/// to the managed Failure.
			/// </summary>
			static void n_Failure_Lcom_twitter_sdk_android_core_TwitterException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.DigitsKit.DigitsSessionVerifier.VerificationCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSessionVerifier.VerificationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.TwitterException p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Failure (p0);
			}

			static IntPtr id_removeSession_Lcom_digits_sdk_android_SessionListener_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsSessionVerifier.VerificationCallback']/method[@name='removeSession' and count(parameter)=1 and parameter[1][@type='com.digits.sdk.android.SessionListener']]"
			[Register ("removeSession", "(Lcom/digits/sdk/android/SessionListener;)V", "GetRemoveSession_Lcom_digits_sdk_android_SessionListener_Handler")]
			public virtual void RemoveSession (global::Bindings.DigitsKit.ISessionListener sessionListener)
			{
				if (id_removeSession_Lcom_digits_sdk_android_SessionListener_ == IntPtr.Zero)
					id_removeSession_Lcom_digits_sdk_android_SessionListener_ = JNIEnv.GetMethodID (class_ref, "removeSession", "(Lcom/digits/sdk/android/SessionListener;)V");
				IntPtr native_sessionListener = JNIEnv.ToLocalJniHandle (sessionListener);
				try {
					// The listener is passed as a local reference that is deleted in finally after
					// the call.
					JNIEnv.CallVoidMethod (Handle, id_removeSession_Lcom_digits_sdk_android_SessionListener_, new JValue (native_sessionListener));
				} finally {
					JNIEnv.DeleteLocalRef (native_sessionListener);
				}
			}

			static Delegate cb_removeSession_Lcom_digits_sdk_android_SessionListener_;
			static Delegate GetRemoveSession_Lcom_digits_sdk_android_SessionListener_Handler ()
			{
				if (cb_removeSession_Lcom_digits_sdk_android_SessionListener_ == null)
					cb_removeSession_Lcom_digits_sdk_android_SessionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSession_Lcom_digits_sdk_android_SessionListener_);
				return cb_removeSession_Lcom_digits_sdk_android_SessionListener_;
			}

			/// <summary>
			/// Entry from Java for removeSession. It forwards the wrapped listener to the managed
			/// RemoveSession.
			/// </summary>
			static void n_RemoveSession_Lcom_digits_sdk_android_SessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.DigitsKit.DigitsSessionVerifier.VerificationCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSessionVerifier.VerificationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.DigitsKit.ISessionListener p0 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.ISessionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RemoveSession (p0);
			}

			static Delegate cb_success_Lcom_twitter_sdk_android_core_Result_;
			static IntPtr id_success_Lcom_twitter_sdk_android_core_Result_;
			static Delegate GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler ()
			{
				if (cb_success_Lcom_twitter_sdk_android_core_Result_ == null)
					cb_success_Lcom_twitter_sdk_android_core_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Lcom_twitter_sdk_android_core_Result_);
				return cb_success_Lcom_twitter_sdk_android_core_Result_;
			}

			/// <summary>
			/// Entry from Java for success. The Result is wrapped without ownership and handed to
			/// Success.
			/// </summary>
			static void n_Success_Lcom_twitter_sdk_android_core_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.DigitsKit.DigitsSessionVerifier.VerificationCallback __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsSessionVerifier.VerificationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.Result p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Result> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Success (p0);
			}
		}

	}

	/// <summary>
	/// Declares only the wrapping constructor, so managed code can hold Java instances of this
	/// class but calls nothing on them here.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsUserAgent", DoNotGenerateAcw=true)]
	internal class DigitsUserAgent : global::Java.Lang.Object {
		protected DigitsUserAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// OkHttp interceptor whose Intercept passes the request chain to the Java implementation and
	/// returns the Java response.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsUserAgentInterceptor", DoNotGenerateAcw=true)]
	internal class DigitsUserAgentInterceptor : global::Java.Lang.Object, global::Square.OkHttp3.IInterceptor {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsUserAgentInterceptor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsUserAgentInterceptor); }
		}

		static IntPtr id_ctor_Lcom_digits_sdk_android_DigitsUserAgent_;

		protected DigitsUserAgentInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_intercept_Lokhttp3_Interceptor_Chain_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsUserAgentInterceptor']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='okhttp3.Interceptor.Chain']]"
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
		public global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain p0)
		{
			if (id_intercept_Lokhttp3_Interceptor_Chain_ == IntPtr.Zero)
				id_intercept_Lokhttp3_Interceptor_Chain_ = JNIEnv.GetMethodID (class_ref, "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;");
			// The chain goes to Java as a local reference and is deleted in finally, even when the
			// Java call throws. The Response wrapper takes over the returned local reference.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// A managed subclass gets the nonvirtual call, so its override, reached back
				// through n_Intercept, is not entered a second time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (JNIEnv.CallObjectMethod (Handle, id_intercept_Lokhttp3_Interceptor_Chain_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_intercept_Lokhttp3_Interceptor_Chain_;
		static Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler ()
		{
			if (cb_intercept_Lokhttp3_Interceptor_Chain_ == null)
				cb_intercept_Lokhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Intercept_Lokhttp3_Interceptor_Chain_);
			return cb_intercept_Lokhttp3_Interceptor_Chain_;
		}

		/// <summary>
		/// Entry from Java when intercept runs on a managed subclass. The chain is wrapped without
		/// ownership, and the Response is returned as a new local reference.
		/// </summary>
		static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.DigitsUserAgentInterceptor __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsUserAgentInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Square.OkHttp3.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Intercept (p0));
			return __ret;
		}

	}

	/// <summary>
	/// Wraps a Java EmailErrorCodes object. Its members come from DigitsErrorCodes, and only the
	/// constructor for an existing Java object is declared.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/EmailErrorCodes", DoNotGenerateAcw=true)]
	internal class EmailErrorCodes : global::Bindings.DigitsKit.DigitsErrorCodes {

		protected EmailErrorCodes (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Managed peer of the Java activity that asks for an e-mail address. Managed code can create
	/// it, and a managed subclass gets its own Java peer class.
	/// </summary>
	[global::Android.Runtime.Register ("com/digits/sdk/android/EmailRequestActionBarActivity", DoNotGenerateAcw=true)]
	public class EmailRequestActionBarActivity : DigitsActionBarActivity {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		protected EmailRequestActionBarActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='EmailRequestActionBarActivity']/constructor[@name='EmailRequestActionBarActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public EmailRequestActionBarActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached when Android created the activity and the runtime
			// is only activating this managed peer. No new Java object is made in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Same two-step creation as DigitsSession: allocate, bind with SetHandle, then run
				// the Java no-argument constructor.
				if (GetType () != typeof (EmailRequestActionBarActivity)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The new modifier hides the base activity's class_ref, so the constructor and threshold
		/// members use this activity's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/EmailRequestActionBarActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmailRequestActionBarActivity); }
		}
	}
}
