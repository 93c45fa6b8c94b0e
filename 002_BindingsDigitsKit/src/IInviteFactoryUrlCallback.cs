/*
 * Callback binding for the Java InviteFactoryUrlCallback. Its one method receives a URL string and
 * is the callback type that IInvitesFactory.GenerateUrl takes.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/InviteFactoryUrlCallback", "", "Bindings.DigitsKit.IInviteFactoryUrlCallbackInvoker")]
	public interface IInviteFactoryUrlCallback : IJavaObject {
		[Register ("onUrlGenerated", "(Ljava/lang/String;)V", "GetOnUrlGenerated_Ljava_lang_String_Handler:Bindings.DigitsKit.IInviteFactoryUrlCallbackInvoker, DigitsKit.Platform")]
		void OnUrlGenerated (string stringParam);
	}
}
