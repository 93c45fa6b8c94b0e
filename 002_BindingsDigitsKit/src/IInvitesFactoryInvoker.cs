/*
 * Wraps a Java object that implements the invites factory interface so managed code can hold it as
 * IInvitesFactory. It also exposes the static entry points through which Java calls reach a
 * managed implementation. Each Get…Handler method builds one JNI-callable delegate for its n_
 * method on first request and caches it. When Java invokes that delegate, the n_ method turns the
 * raw handles into managed wrappers and calls the interface member. Each instance owns one global
 * class reference from construction until Dispose.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[global::Android.Runtime.Register ("com/digits/sdk/android/InvitesFactory", DoNotGenerateAcw=true)]
	internal partial class IInvitesFactoryInvoker : global::Java.Lang.Object, IInvitesFactory
	{
		/// <summary>
		/// Resolved once when the type initializes and shared by every instance; Validate checks
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/InvitesFactory");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface; zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each cb_ field caches the delegate from its Get…Handler method, so repeated requests
		/// reuse one instance.
		/// </summary>
		static Delegate cb_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_;
		IntPtr id_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_;
		static Delegate cb_generateTitle_Landroid_os_Bundle_;
		IntPtr id_generateTitle_Landroid_os_Bundle_;
		static Delegate cb_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_;
		IntPtr id_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_;

		/// <summary>
		/// Validate runs inside the base-initializer argument, so a handle of the wrong Java type
		/// throws before the base wrapper takes ownership of it.
		/// </summary>
		public IInvitesFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local is deleted at once to keep the local
			// reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The Java.Lang.Object base reads this pair to learn which Java class and which managed
		/// type stand for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IInvitesFactoryInvoker); }
		}

		public static IInvitesFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInvitesFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch the message reports the handle's real Java class name next to the
			// expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.InvitesFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete makes a second Dispose skip the release instead of freeing
			// the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetGenerateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_Handler ()
		{
			if (cb_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_ == null)
				cb_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_);
			return cb_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_;
		}

		static void n_GenerateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_inviteFactoryMessageCallback)
		{
			// All three handles are borrowed from the calling JNI frame, so DoNotTransfer leaves
			// their lifetime to Java rather than to the new wrappers.
			IInvitesFactory factory = global::Java.Lang.Object.GetObject<IInvitesFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bundle bundle = global::Java.Lang.Object.GetObject<Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			IInviteFactoryMessageCallback callback = global::Java.Lang.Object.GetObject<IInviteFactoryMessageCallback> (native_inviteFactoryMessageCallback, JniHandleOwnership.DoNotTransfer);
			// The callback wrapper is passed straight through; any result reaches Java through it,
			// not through a return value.
			factory.GenerateMessage (bundle, callback);
		}

		static Delegate GetGenerateTitle_Landroid_os_Bundle_Handler ()
		{
			if (cb_generateTitle_Landroid_os_Bundle_ == null)
				cb_generateTitle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateTitle_Landroid_os_Bundle_);
			return cb_generateTitle_Landroid_os_Bundle_;
		}

		static IntPtr n_GenerateTitle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			IInvitesFactory factory = global::Java.Lang.Object.GetObject<IInvitesFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bundle bundle = global::Java.Lang.Object.GetObject<Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			// The managed title is copied into a new Java string whose local reference becomes the
			// JNI return value.
			IntPtr result = JNIEnv.NewString (factory.GenerateTitle (bundle));
			return result;
		}

		static Delegate GetGenerateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_Handler ()
		{
			if (cb_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_ == null)
				cb_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_);
			return cb_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_;
		}

		/// <summary>
		/// Mirrors the message path: the URL is delivered through the callback wrapper and nothing
		/// is returned to Java.
		/// </summary>
		static void n_GenerateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_inviteFactoryUrlCallback)
		{
			IInvitesFactory factory = global::Java.Lang.Object.GetObject<IInvitesFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bundle bundle = global::Java.Lang.Object.GetObject<Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			IInviteFactoryUrlCallback callback = global::Java.Lang.Object.GetObject<IInviteFactoryUrlCallback> (native_inviteFactoryUrlCallback, JniHandleOwnership.DoNotTransfer);
			factory.GenerateUrl (bundle, callback);
		}
	}
}
