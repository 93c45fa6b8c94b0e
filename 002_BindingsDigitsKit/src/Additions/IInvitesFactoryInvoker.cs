/*
 * Wraps a Java invites factory so managed code can call its three generate methods with a Bundle.
 * The message and URL methods return nothing here and pass their callback object to Java as its
 * handle. The title method is the only one that returns a value directly, turning the Java string
 * into a .NET string. Each method caches its method ID on first use and calls virtually.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Bindings.DigitsKit {

	partial class IInvitesFactoryInvoker {
		[Register ("generateMessage", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryMessageCallback;)V", "GetGenerateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_Handler")]
		public unsafe void GenerateMessage (Bundle bundle, IInviteFactoryMessageCallback callback)
		{
			if (id_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_ == IntPtr.Zero)
				id_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_ = JNIEnv.GetMethodID (class_ref, "generateMessage", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryMessageCallback;)V");
			JValue* __args = stackalloc JValue [2];
			// The Bundle and callback both go over as Java handles; nothing is allocated that
			// needs freeing afterwards.
			__args [0] = new JValue (bundle);
			__args [1] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_generateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_, __args);
		}

		[Register ("generateTitle", "(Landroid/os/Bundle;)Ljava/lang/String;", "GetGenerateTitle_Landroid_os_Bundle_Handler")]
		public unsafe string GenerateTitle (Bundle bundle)
		{
			if (id_generateTitle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_generateTitle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "generateTitle", "(Landroid/os/Bundle;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bundle);
			// GetString reads the returned Java string into a .NET string, and TransferLocalRef
			// releases the local reference that came back.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_generateTitle_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("generateUrl", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryUrlCallback;)V", "GetGenerateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_Handler")]
		public unsafe void GenerateUrl (Bundle bundle, IInviteFactoryUrlCallback callback)
		{
			if (id_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_ == IntPtr.Zero)
				id_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_ = JNIEnv.GetMethodID (class_ref, "generateUrl", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryUrlCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bundle);
			// Same argument layout as GenerateMessage, with a URL callback in the second slot.
			__args [1] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_generateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_, __args);
		}
	}
}
