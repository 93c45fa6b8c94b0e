using System;

using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.Util;

namespace Bindings.DigitsKit
{
	// @interface ActivityLifecycle /* com.digits.sdk.android.ActivityLifecycle */
	[global::Android.Runtime.Register ("com/digits/sdk/android/ActivityLifecycle", "", "Bindings.DigitsKit.IActivityLifecycleInvoker")]
	interface IActivityLifecycle : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// @abstract @method void ActivityLifecycle.onActivityResult (int requestCode, int result, Activity activity)
		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/app/Activity;)V", "GetOnActivityResult_IILandroid_app_Activity_Handler:Bindings.DigitsKit.IActivityLifecycleInvoker, DigitsKit.Platform")]
		void OnActivityResult (int requestCode, int result, global::Android.App.Activity activity);

	}
}
