/*
 * Binds the Java interface DigitsActivityDelegate for C#: each member maps by JNI name and
 * signature to a Java method, and Java objects are wrapped through IDigitsActivityDelegateInvoker.
 * It has no access modifier, so it is internal to this assembly.
 */
using Android.App;
using Android.Runtime;
using Android.OS;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/DigitsActivityDelegate", "", "Bindings.DigitsKit.IDigitsActivityDelegateInvoker")]
	interface IDigitsActivityDelegate : IActivityLifecycle, IJavaObject {
		int LayoutId{
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler:Bindings.DigitsKit.IDigitsActivityDelegateInvoker, DigitsKit.Platform")]
			get;
		}
	
		/// <summary>
		/// Signature (Landroid/os/Bundle;)Z takes one Bundle and returns a Java boolean.
		/// </summary>
		[Register ("isValid", "(Landroid/os/Bundle;)Z", "GetIsValid_Landroid_os_Bundle_Handler:Bindings.DigitsKit.IDigitsActivityDelegateInvoker, DigitsKit.Platform")]
		bool IsValid (global::Android.OS.Bundle p0);
	
		[Register ("init", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler:Bindings.DigitsKit.IDigitsActivityDelegateInvoker, DigitsKit.Platform")]
		void Init (global::Android.App.Activity p0, global::Android.OS.Bundle p1);
	}
}
