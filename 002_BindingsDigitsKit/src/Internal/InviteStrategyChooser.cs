/*
 * Binds the Java class InviteStrategyChooser as a managed type and routes five of its Java methods
 * back to C#: createIntentChooser, createLabeledIntent, generateFullInvite, show and
 * startActivity. For each one, a Get...Handler method builds and caches a delegate around an n_
 * method. When Java calls that method on an object backed by a managed subclass, the n_ method
 * wraps the raw JNI arguments and invokes the matching managed method. The class_ref property
 * supplies the cached Java class that ThresholdClass reports, and the id_ fields are per-method
 * JNI ID slots.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android.internal']/class[@name='InviteStrategyChooser']"
	[global::Android.Runtime.Register("com/digits/sdk/android/internal/InviteStrategyChooser", DoNotGenerateAcw=true)]
	public partial class InviteStrategyChooser : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference filled on the first access to class_ref through JNIEnv.FindClass,
		/// then reused on every later call.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/internal/InviteStrategyChooser", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares these values with the instance's real type to tell this exact class
		/// apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InviteStrategyChooser); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected InviteStrategyChooser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// JNI ID slot for the constructor taking Context, Bundle, InviteStrategy and
		/// InvitesFactory.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_internal_InviteStrategy_Lcom_digits_sdk_android_InvitesFactory_;
		/// <summary>
		/// Holds the createIntentChooser callback so the delegate stays alive while Java can still
		/// call it.
		/// </summary>
		static Delegate cb_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_;

		static 
		Delegate GetCreateIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built on the first request only; later registrations reuse the same delegate
			// instance.
			if (cb_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_);
			return cb_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for createIntentChooser. The Bundle is wrapped as a borrowed reference, and title
		/// and inviteMessage are copied from Java strings into managed strings.
		/// </summary>
		static IntPtr n_CreateIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_title, IntPtr native_inviteMessage)
		{
			InviteStrategyChooser __this = global::Java.Lang.Object.GetObject<InviteStrategyChooser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			string inviteMessage = JNIEnv.GetString (native_inviteMessage, JniHandleOwnership.DoNotTransfer);
			// The returned Intent becomes a new local reference that the Java caller receives.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateIntentChooser (bundle, title, inviteMessage));
			return __ret;
		}
		/// <summary>
		/// Cached callback delegate for createLabeledIntent.
		/// </summary>
		static Delegate cb_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_;

		static 
		Delegate GetCreateLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_Handler ()
		{
			if (cb_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_ == null)
				cb_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_);
			return cb_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_;
		}

		/// <summary>
		/// Bridge for createLabeledIntent. The PackageManager, ResolveInfo and Intent arguments are
		/// wrapped without taking ownership, and packageName is copied into a managed string before
		/// the call.
		/// </summary>
		static IntPtr n_CreateLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pm, IntPtr native_ri, IntPtr native_packageName, IntPtr native_intent)
		{
			InviteStrategyChooser __this = global::Java.Lang.Object.GetObject<InviteStrategyChooser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.PM.PackageManager pm = global::Java.Lang.Object.GetObject<global::Android.Content.PM.PackageManager> (native_pm, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.PM.ResolveInfo ri = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ResolveInfo> (native_ri, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateLabeledIntent (pm, ri, packageName, intent));
			return __ret;
		}
		/// <summary>
		/// Cached callback delegate for generateFullInvite.
		/// </summary>
		static Delegate cb_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_;

		static 
		Delegate GetGenerateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Handler ()
		{
			if (cb_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_ == null)
				cb_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_);
			return cb_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_;
		}

		static void n_GenerateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_invitesFactory)
		{
			InviteStrategyChooser __this = global::Java.Lang.Object.GetObject<InviteStrategyChooser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			// The InvitesFactory argument is a Java interface, so it is resolved to the
			// IInvitesFactory wrapper type.
			IInvitesFactory invitesFactory = global::Java.Lang.Object.GetObject<IInvitesFactory> (native_invitesFactory, JniHandleOwnership.DoNotTransfer);
			__this.GenerateFullInvite (bundle, invitesFactory);
		}

		/// <summary>
		/// JNI method-ID slots for the Java methods bridged in this class.
		/// </summary>
		static IntPtr id_createIntentChooser_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_createLabeledIntent_Landroid_content_pm_PackageManager_Landroid_content_pm_ResolveInfo_Ljava_lang_String_Landroid_content_Intent_;
		static IntPtr id_generateFullInvite_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_;
		static IntPtr id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Cached callback delegate for show.
		/// </summary>
		static Delegate cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static 
		Delegate GetShow_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for show. The display name, phone number and email address are each copied from a
		/// Java string into a managed string before the managed Show runs.
		/// </summary>
		static void n_Show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayName, IntPtr native_phoneNumber, IntPtr native_emailAddress)
		{
			InviteStrategyChooser __this = global::Java.Lang.Object.GetObject<InviteStrategyChooser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string displayName = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
			string phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
			string emailAddress = JNIEnv.GetString (native_emailAddress, JniHandleOwnership.DoNotTransfer);
			__this.Show (displayName, phoneNumber, emailAddress);
		}
		/// <summary>
		/// Method-ID slot and cached callback delegate for startActivity.
		/// </summary>
		static IntPtr id_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static 
		Delegate GetStartActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_startActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for startActivity. The content, url and title strings are converted in that order
		/// and passed to the managed StartActivity, which returns nothing to Java.
		/// </summary>
		static void n_StartActivity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content, IntPtr native_url, IntPtr native_title)
		{
			InviteStrategyChooser __this = global::Java.Lang.Object.GetObject<InviteStrategyChooser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.StartActivity (content, url, title);
		}
	}
}
