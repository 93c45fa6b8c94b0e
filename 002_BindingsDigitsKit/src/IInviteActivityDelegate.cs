/*
 * Internal binding of the Java InviteActivityDelegate. Init and OnBackPressed are both
 * parameterless void Java methods with signature ()V, called on the wrapped object.
 */
using Android.Runtime;
using Android.Content;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/InviteActivityDelegate", "", "Bindings.DigitsKit.IInviteActivityDelegateInvoker")]
	interface IInviteActivityDelegate : IJavaObject {
		[Register ("init", "()V", "GetInitHandler:Bindings.DigitsKit.IInviteActivityDelegateInvoker, DigitsKit.Platform")]
		void Init ();
	
		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler:Bindings.DigitsKit.IInviteActivityDelegateInvoker, DigitsKit.Platform")]
		void OnBackPressed ();
	}
}
