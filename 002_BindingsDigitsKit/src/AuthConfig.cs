/*
 * Wraps a Java AuthConfig object and its nested Builder so that managed code can read and write
 * the object's fields and call the builder through JNI. Field, method and class IDs are looked up
 * once and kept in static fields shared by every instance. Managed-to-Java calls choose virtual or
 * non-virtual dispatch by comparing the runtime type with ThresholdType. The n_ callbacks turn
 * Java calls on a managed Builder subclass back into managed calls, taking borrowed references in
 * and returning fresh local references. Each handle a wrapper creates is released in a finally
 * block, so a failing JNI call does not leave a local reference behind.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='AuthConfig']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/AuthConfig", DoNotGenerateAcw=true)]
	public partial class AuthConfig : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs stay zero until a property first touches their field. After that they are
		/// shared across all instances, since a field ID belongs to the class and not to any
		/// object.
		/// </summary>
		static IntPtr authCallback_jfieldId;
		static IntPtr confirmationCodeCallback_jfieldId;
		static IntPtr isEmailRequired_jfieldId;
		static IntPtr partnerKey_jfieldId;
		static IntPtr phoneNumber_jfieldId;

		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref parameter, so the class is looked up only
		/// while this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object. The transfer mode decides whether this wrapper takes over
		/// the reference it is given or leaves it with the caller.
		/// </summary>
		protected AuthConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register("authCallback")]
		protected global::Bindings.DigitsKit.IAuthCallback AuthCallback {
			get {
				if (authCallback_jfieldId == IntPtr.Zero)
					authCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "authCallback", "Lcom/digits/sdk/android/AuthCallback;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef on the
				// next line hands it to the wrapper lookup, which releases it once the managed
				// peer is found or made.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IAuthCallback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authCallback_jfieldId == IntPtr.Zero)
					authCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "authCallback", "Lcom/digits/sdk/android/AuthCallback;");
				// The Java field keeps its own reference to the object. That is why the temporary
				// local handle made here can be deleted right after SetField, and the finally
				// block releases it even when SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetField (Handle, authCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register("confirmationCodeCallback")]
		protected global::Bindings.DigitsKit.IConfirmationCodeCallback ConfirmationCodeCallback {
			get {
				if (confirmationCodeCallback_jfieldId == IntPtr.Zero)
					confirmationCodeCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "confirmationCodeCallback", "Lcom/digits/sdk/android/ConfirmationCodeCallback;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, confirmationCodeCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IConfirmationCodeCallback> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (confirmationCodeCallback_jfieldId == IntPtr.Zero)
					confirmationCodeCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "confirmationCodeCallback", "Lcom/digits/sdk/android/ConfirmationCodeCallback;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetField (Handle, confirmationCodeCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register("isEmailRequired")]
		protected bool IsEmailRequired {
			get {
				if (isEmailRequired_jfieldId == IntPtr.Zero)
					isEmailRequired_jfieldId = JNIEnv.GetFieldID (class_ref, "isEmailRequired", "Z");
				// "Z" is the JNI signature for boolean. A primitive needs no handle, so neither
				// accessor creates or frees a reference.
				return JNIEnv.GetBooleanField (Handle, isEmailRequired_jfieldId);
			}
			set {
				if (isEmailRequired_jfieldId == IntPtr.Zero)
					isEmailRequired_jfieldId = JNIEnv.GetFieldID (class_ref, "isEmailRequired", "Z");
				try {
					JNIEnv.SetField (Handle, isEmailRequired_jfieldId, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register("partnerKey")]
		protected string PartnerKey {
			get {
				if (partnerKey_jfieldId == IntPtr.Zero)
					partnerKey_jfieldId = JNIEnv.GetFieldID (class_ref, "partnerKey", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, partnerKey_jfieldId);
				// Copies the Java string into a managed string and releases the local reference
				// returned by GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (partnerKey_jfieldId == IntPtr.Zero)
					partnerKey_jfieldId = JNIEnv.GetFieldID (class_ref, "partnerKey", "Ljava/lang/String;");
				// A new Java string is made for every assignment. It becomes unreachable from here
				// once the field holds it and the local reference is deleted below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, partnerKey_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register("phoneNumber")]
		protected string PhoneNumber {
			get {
				if (phoneNumber_jfieldId == IntPtr.Zero)
					phoneNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "phoneNumber", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, phoneNumber_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (phoneNumber_jfieldId == IntPtr.Zero)
					phoneNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "phoneNumber", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, phoneNumber_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// The class reference is cached in java_class_handle, so each later call returns
				// the stored handle without a new lookup.
				return JNIEnv.FindClass ("com/digits/sdk/android/AuthConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// This class is compared with the runtime type in Builder's methods to choose between
		/// virtual and non-virtual JNI calls. AuthConfig itself binds no methods that use it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AuthConfig); }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='AuthConfig.Builder']"
		[global::Android.Runtime.Register ("com/digits/sdk/android/AuthConfig$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// A separate cache from AuthConfig's java_class_handle, because the nested Java class
			/// is its own JNI class.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java Builder. This is also the path the wrapper lookups in the n_
			/// callbacks use when they meet a Java Builder that has no managed peer yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle can already be set when Java started the construction of a managed
				// subclass's object and the runtime bound the peer first. Creating a second Java
				// object here would orphan one of them.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs a Java object of its own callable wrapper class,
					// not of the plain Builder class. The type-based overload resolves that class
					// from GetType() and calls its "()V" constructor.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// Only the exact Builder type reaches this point, so the constructor ID of the
					// plain Java class can be cached once and reused.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split into two steps. The managed
					// handle is set before the Java constructor runs, so any callback made during
					// construction can already find this peer.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/AuthConfig$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Build. It is called when a managed subclass's
			/// Java wrapper registers its native methods, and it creates the delegate only once.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the JNI argument is a borrowed reference owned by
				// the calling Java frame.
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference, which the JNI
				// caller then owns.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			[global::Android.Runtime.Register ("build", "()Lcom/digits/sdk/android/AuthConfig;", "GetBuildHandler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/digits/sdk/android/AuthConfig;");
				try {
					// For the exact Builder type a normal virtual call is enough. For a subclass,
					// the non-virtual call on ThresholdClass runs the Java build itself, so a
					// managed override that calls base.Build() does not dispatch back into itself.
					// The method ID on that path is looked up on every call instead of being
					// cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/digits/sdk/android/AuthConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_;
#pragma warning disable 0169
			static Delegate GetWithAuthCallBack_Lcom_digits_sdk_android_AuthCallback_Handler ()
			{
				if (cb_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_ == null)
					cb_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAuthCallBack_Lcom_digits_sdk_android_AuthCallback_);
				return cb_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_;
			}

			/// <summary>
			/// Java calls into this method when its withAuthCallBack reaches a managed subclass.
			/// Both the receiver and the argument are borrowed references, so neither is released
			/// here.
			/// </summary>
			static IntPtr n_WithAuthCallBack_Lcom_digits_sdk_android_AuthCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authCallback)
			{
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.DigitsKit.IAuthCallback authCallback = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IAuthCallback> (native_authCallback, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAuthCallBack (authCallback));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_;
#pragma warning disable 0169
			static Delegate GetWithCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_Handler ()
			{
				if (cb_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_ == null)
					cb_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_);
				return cb_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_;
			}

			/// <summary>
			/// Follows the same steps as the auth-callback handler, but turns the argument into an
			/// IConfirmationCodeCallback before it calls WithCustomPhoneNumberScreen.
			/// </summary>
			static IntPtr n_WithCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_confirmationCodeCallback)
			{
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.DigitsKit.IConfirmationCodeCallback confirmationCodeCallback = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IConfirmationCodeCallback> (native_confirmationCodeCallback, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCustomPhoneNumberScreen (confirmationCodeCallback));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_withEmailCollection;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the parameterless WithEmailCollection below,
			/// which ties this connector to that Java method.
			/// </summary>
			static Delegate GetWithEmailCollectionHandler ()
			{
				if (cb_withEmailCollection == null)
					cb_withEmailCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithEmailCollection);
				return cb_withEmailCollection;
			}

			static IntPtr n_WithEmailCollection (IntPtr jnienv, IntPtr native__this)
			{
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithEmailCollection ());
			}
#pragma warning restore 0169

			static IntPtr id_withEmailCollection;
			[global::Android.Runtime.Register ("withEmailCollection", "()Lcom/digits/sdk/android/AuthConfig$Builder;", "GetWithEmailCollectionHandler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig.Builder WithEmailCollection ()
			{
				// The cached ID is used only on the virtual path. The non-virtual branch below
				// resolves the method against ThresholdClass every time.
				if (id_withEmailCollection == IntPtr.Zero)
					id_withEmailCollection = JNIEnv.GetMethodID (class_ref, "withEmailCollection", "()Lcom/digits/sdk/android/AuthConfig$Builder;");
				try {
					// The same dispatch rule as in Build. The returned Builder is wrapped from a
					// transferred local reference, and it may be this same builder or another one,
					// whichever the Java method returns.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withEmailCollection), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withEmailCollection", "()Lcom/digits/sdk/android/AuthConfig$Builder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withEmailCollection_Z;
#pragma warning disable 0169
			static Delegate GetWithEmailCollection_ZHandler ()
			{
				if (cb_withEmailCollection_Z == null)
					cb_withEmailCollection_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithEmailCollection_Z);
				return cb_withEmailCollection_Z;
			}

			/// <summary>
			/// The boolean comes across JNI as a plain value, so unlike the object arguments it
			/// needs no reference handling.
			/// </summary>
			static IntPtr n_WithEmailCollection_Z (IntPtr jnienv, IntPtr native__this, bool collectEmail)
			{
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithEmailCollection (collectEmail));
			}
#pragma warning restore 0169

			static Delegate cb_withPartnerKey_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithPartnerKey_Ljava_lang_String_Handler ()
			{
				if (cb_withPartnerKey_Ljava_lang_String_ == null)
					cb_withPartnerKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPartnerKey_Ljava_lang_String_);
				return cb_withPartnerKey_Ljava_lang_String_;
			}

			static IntPtr n_WithPartnerKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_partnerKey)
			{
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a managed string without taking ownership of its
				// reference. The reference stays with the calling Java frame.
				string partnerKey = JNIEnv.GetString (native_partnerKey, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPartnerKey (partnerKey));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_withPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithPhoneNumber_Ljava_lang_String_Handler ()
			{
				if (cb_withPhoneNumber_Ljava_lang_String_ == null)
					cb_withPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPhoneNumber_Ljava_lang_String_);
				return cb_withPhoneNumber_Ljava_lang_String_;
			}

			static IntPtr n_WithPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber)
			{
				global::Bindings.DigitsKit.AuthConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// It works the same way as the partner-key handler: it copies the borrowed string,
				// calls the managed WithPhoneNumber, and returns the resulting Builder to Java as
				// a new local reference.
				string phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPhoneNumber (phoneNumber));
				return __ret;
			}
#pragma warning restore 0169
		}

	}
}
