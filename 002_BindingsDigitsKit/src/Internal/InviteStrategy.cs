/*
 * Exposes the Java class com.digits.sdk.android.internal.InviteStrategy to C# as an abstract
 * managed type. It reads the class's four static strategy instances through JNI and lets Java call
 * into C# subclasses. Each static property resolves its JNI field ID once against the cached class
 * reference, then reads the field and wraps the returned object. Calls from Java to
 * isCompatibleApp or createIntent on a managed subclass arrive in the n_ methods. The runtime
 * obtains those methods from the Get...Handler methods named in the Register attributes, and each
 * one converts raw JNI handles into managed objects before invoking the C# method.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategy']"
	[global::Android.Runtime.Register("com/digits/sdk/android/internal/InviteStrategy", DoNotGenerateAcw=true)]
	public abstract partial class InviteStrategy : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategy']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag  = (string) "InviteStrategy";

		/// <summary>
		/// Cached JNI field ID. IntPtr.Zero means it has not been looked up yet, so the first
		/// getter call resolves it and later calls reuse it.
		/// </summary>
		static IntPtr emailInviteStrategy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategy']/field[@name='emailInviteStrategy']"
		[Register ("emailInviteStrategy")]
		public static global::Bindings.DigitsKit.Internal.InviteStrategy EmailInviteStrategy {
			get {
				if (emailInviteStrategy_jfieldId == IntPtr.Zero)
					emailInviteStrategy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "emailInviteStrategy", "Lcom/digits/sdk/android/internal/InviteStrategy;");
				// GetStaticObjectField returns a local reference. TransferLocalRef hands that
				// reference to the wrapper, which releases it, so repeated reads do not pile up
				// local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, emailInviteStrategy_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.InviteStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as for the email strategy, here for the MMS strategy field.
		/// </summary>
		static IntPtr mmsInviteStrategy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategy']/field[@name='mmsInviteStrategy']"
		[Register ("mmsInviteStrategy")]
		public static global::Bindings.DigitsKit.Internal.InviteStrategy MmsInviteStrategy {
			get {
				if (mmsInviteStrategy_jfieldId == IntPtr.Zero)
					mmsInviteStrategy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mmsInviteStrategy", "Lcom/digits/sdk/android/internal/InviteStrategy;");
				// The descriptor string must match the Java field's declared type exactly, or the
				// lookup fails with a Java NoSuchFieldError.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mmsInviteStrategy_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.InviteStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy field-ID cache for the Twitter strategy field.
		/// </summary>
		static IntPtr twitterInviteStrategy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategy']/field[@name='twitterInviteStrategy']"
		[Register ("twitterInviteStrategy")]
		public static global::Bindings.DigitsKit.Internal.InviteStrategy TwitterInviteStrategy {
			get {
				if (twitterInviteStrategy_jfieldId == IntPtr.Zero)
					twitterInviteStrategy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "twitterInviteStrategy", "Lcom/digits/sdk/android/internal/InviteStrategy;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, twitterInviteStrategy_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.InviteStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy field-ID cache for the WhatsApp strategy field.
		/// </summary>
		static IntPtr whatsappInviteStrategy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategy']/field[@name='whatsappInviteStrategy']"
		[Register ("whatsappInviteStrategy")]
		public static global::Bindings.DigitsKit.Internal.InviteStrategy WhatsappInviteStrategy {
			get {
				if (whatsappInviteStrategy_jfieldId == IntPtr.Zero)
					whatsappInviteStrategy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "whatsappInviteStrategy", "Lcom/digits/sdk/android/internal/InviteStrategy;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, whatsappInviteStrategy_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.InviteStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills on the first access to class_ref and
		/// reuses afterwards. It is declared new so that it hides the base class's own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/InviteStrategy", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime uses ThresholdClass and ThresholdType to tell whether an instance is
		/// exactly this type or a managed subclass whose calls need different dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InviteStrategy); }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object. The transfer argument says
		/// whether the wrapper takes ownership of the passed reference.
		/// </summary>
		protected InviteStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public InviteStrategy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the runtime is activating its managed peer, so a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type, so Java-side calls to the abstract methods reach the C# overrides.
				if (GetType () != typeof (InviteStrategy)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance allocates the Java
					// object, and SetHandle binds it to this wrapper before FinishCreateInstance
					// runs the "()V" constructor. This lets callbacks made during that constructor
					// already find this managed object.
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
		/// The delegate is built once and kept in a static field, so it stays reachable for as long
		/// as Java may call through it.
		/// </summary>
		static Delegate cb_isCompatibleApp_Ljava_lang_String_;

		static 
		Delegate GetIsCompatibleApp_Ljava_lang_String_Handler ()
		{
			if (cb_isCompatibleApp_Ljava_lang_String_ == null)
				cb_isCompatibleApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCompatibleApp_Ljava_lang_String_);
			return cb_isCompatibleApp_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point that Java calls for isCompatibleApp. The caller owns the incoming handles,
		/// hence DoNotTransfer. The string is copied into a managed string, and the bool result
		/// goes back to Java unchanged.
		/// </summary>
		static bool n_IsCompatibleApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			InviteStrategy __this = global::Java.Lang.Object.GetObject<InviteStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCompatibleApp (stringParam);
			return __ret;
		}

		/// <summary>
		/// Names the Java method, its JNI signature (a String in, a boolean out) and the handler
		/// method the runtime calls to get the callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("isCompatibleApp", "(Ljava/lang/String;)Z", "GetIsCompatibleApp_Ljava_lang_String_Handler")]
		public abstract bool IsCompatibleApp (string stringParam);

		/// <summary>
		/// Method-ID cache for createIntent; the field below holds the cached callback delegate for
		/// the same method.
		/// </summary>
		static IntPtr id_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_;
		static Delegate cb_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_;

		static 
		Delegate GetCreateIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_Handler ()
		{
			if (cb_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_ == null)
				cb_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_);
			return cb_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for createIntent. Each of the five arguments is wrapped without taking ownership,
		/// and the interface argument resolves to an IInvitesFactory wrapper.
		/// </summary>
		static IntPtr n_CreateIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolveInfo, IntPtr native_context, IntPtr native_bundle, IntPtr native_invitesFactory, IntPtr native_inviteMessage)
		{
			InviteStrategy __this = global::Java.Lang.Object.GetObject<InviteStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.PM.ResolveInfo resolveInfo = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ResolveInfo> (native_resolveInfo, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			IInvitesFactory invitesFactory = global::Java.Lang.Object.GetObject<IInvitesFactory> (native_invitesFactory, JniHandleOwnership.DoNotTransfer);
			string inviteMessage = JNIEnv.GetString (native_inviteMessage, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Intent into a new local JNI reference, which the
			// Java caller receives as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateIntent (resolveInfo, context, bundle, invitesFactory, inviteMessage));
			return __ret;
		}
	}
}
