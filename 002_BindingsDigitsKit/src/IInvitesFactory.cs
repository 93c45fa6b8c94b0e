/*
 * Binds the Java InvitesFactory, which builds invite content from a Bundle. The title is returned
 * directly as a string. The message and the URL come back only through callback objects, not as
 * return values.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/InvitesFactory", "", "Bindings.DigitsKit.IInvitesFactoryInvoker")]
	public interface IInvitesFactory : IJavaObject {
		/// <summary>
		/// Returns void, so the generated message reaches the caller only through the passed
		/// callback's OnMessageGenerated.
		/// </summary>
		[Register ("generateMessage", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryMessageCallback;)V", "GetGenerateMessage_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryMessageCallback_Handler:Bindings.DigitsKit.IInvitesFactoryInvoker, DigitsKit.Platform")]
		void GenerateMessage (global::Android.OS.Bundle bundle, IInviteFactoryMessageCallback inviteFactoryMessageCallback);
	
		[Register ("generateTitle", "(Landroid/os/Bundle;)Ljava/lang/String;", "GetGenerateTitle_Landroid_os_Bundle_Handler:Bindings.DigitsKit.IInvitesFactoryInvoker, DigitsKit.Platform")]
		string GenerateTitle (global::Android.OS.Bundle bundle);
	
		[Register ("generateUrl", "(Landroid/os/Bundle;Lcom/digits/sdk/android/InviteFactoryUrlCallback;)V", "GetGenerateUrl_Landroid_os_Bundle_Lcom_digits_sdk_android_InviteFactoryUrlCallback_Handler:Bindings.DigitsKit.IInvitesFactoryInvoker, DigitsKit.Platform")]
		void GenerateUrl (global::Android.OS.Bundle bundle, IInviteFactoryUrlCallback inviteFactoryUrlCallback);
	}
}
