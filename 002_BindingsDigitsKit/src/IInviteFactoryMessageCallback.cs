/*
 * Callback binding for the Java InviteFactoryMessageCallback. A C# implementer of
 * OnMessageGenerated receives a generated message string; IInvitesFactory.GenerateMessage takes
 * this callback.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/InviteFactoryMessageCallback", "", "Bindings.DigitsKit.IInviteFactoryMessageCallbackInvoker")]
	public interface IInviteFactoryMessageCallback : IJavaObject {
		[Register ("onMessageGenerated", "(Ljava/lang/String;)V", "GetOnMessageGenerated_Ljava_lang_String_Handler:Bindings.DigitsKit.IInviteFactoryMessageCallbackInvoker, DigitsKit.Platform")]
		void OnMessageGenerated (string stringParam);
	}
}
