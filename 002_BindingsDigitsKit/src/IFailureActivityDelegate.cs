/*
 * Internal binding of the Java FailureActivityDelegate, whose one parameterless Init maps to init
 * with signature ()V.
 */
using Android.Runtime;
using Android.App;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/FailureActivityDelegate", "", "Bindings.DigitsKit.IFailureActivityDelegateInvoker")]
	interface IFailureActivityDelegate : IJavaObject {
		[Register ("init", "()V", "GetInitHandler:Bindings.DigitsKit.IFailureActivityDelegateInvoker, DigitsKit.Platform")]
		void Init ();
	}
}
