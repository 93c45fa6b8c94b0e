/*
 * Binds InviteStrategy.CreateIntent. It passes a ResolveInfo, Context, Bundle, invites factory and
 * invite message to the Java createIntent method and wraps the Intent that comes back. Only the
 * invite message needs converting into a temporary Java string; the other arguments pass their
 * existing handles. A managed subclass calls nonvirtually on ThresholdClass, so the Java
 * implementation runs instead of its own override.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Internal {

	partial class InviteStrategy {
		[Register ("createIntent", "(Landroid/content/pm/ResolveInfo;Landroid/content/Context;Landroid/os/Bundle;Lcom/digits/sdk/android/InvitesFactory;Ljava/lang/String;)Landroid/content/Intent;", "GetCreateIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.PM.ResolveInfo resolveInfo, global::Android.Content.Context context, global::Android.OS.Bundle bundle, IInvitesFactory invitesFactory, string inviteMessage)
		{
			if (id_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_ == IntPtr.Zero)
				id_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createIntent", "(Landroid/content/pm/ResolveInfo;Landroid/content/Context;Landroid/os/Bundle;Lcom/digits/sdk/android/InvitesFactory;Ljava/lang/String;)Landroid/content/Intent;");
			// The message's local reference is freed in the finally block, after the Intent has
			// been wrapped or the call has thrown.
			IntPtr native_inviteMessage = JNIEnv.NewString (inviteMessage);
			try {
				// There are five slots, in the same order as the Java signature: ResolveInfo,
				// Context, Bundle, InvitesFactory, String.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (resolveInfo);
				__args [1] = new JValue (context);
				__args [2] = new JValue (bundle);
				__args [3] = new JValue (invitesFactory);
				__args [4] = new JValue (native_inviteMessage);
				// Either branch wraps the returned Intent with TransferLocalRef, so the managed
				// Intent takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_createIntent_Landroid_content_pm_ResolveInfo_Landroid_content_Context_Landroid_os_Bundle_Lcom_digits_sdk_android_InvitesFactory_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createIntent", "(Landroid/content/pm/ResolveInfo;Landroid/content/Context;Landroid/os/Bundle;Lcom/digits/sdk/android/InvitesFactory;Ljava/lang/String;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteMessage);
			}
		}
	}
}
