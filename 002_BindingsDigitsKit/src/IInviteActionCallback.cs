/*
 * Internal binding of the Java InviteActionCallback; OnInvite receives three Java strings as p0,
 * p1 and p2, in the Java parameter order.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/InviteActionCallback", "", "Bindings.DigitsKit.IInviteActionCallbackInvoker")]
	interface IInviteActionCallback : IJavaObject {
		[Register ("onInvite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnInvite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IInviteActionCallbackInvoker, DigitsKit.Platform")]
		void OnInvite (string p0, string p1, string p2);
	}
}
