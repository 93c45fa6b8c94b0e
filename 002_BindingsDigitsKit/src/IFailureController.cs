/*
 * Internal binding of the Java FailureController. SendFailure hands a ResultReceiver, an exception
 * and event details to Java. TryAnotherNumber passes an activity and a ResultReceiver.
 */
using System;
using Android.OS;
using Java.Lang;
using Android.App;
using Bindings.DigitsKit.Internal;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/FailureController", "", "Bindings.DigitsKit.IFailureControllerInvoker")]
	interface IFailureController : IJavaObject {
		/// <summary>
		/// The third argument comes from Bindings.DigitsKit.Internal, which is why that namespace
		/// is imported; the exception must be a Java.Lang.Exception, not a .NET exception.
		/// </summary>
		[Register ("sendFailure", "(Landroid/os/ResultReceiver;Ljava/lang/Exception;Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;)V", "GetSendFailure_Landroid_os_ResultReceiver_Ljava_lang_Exception_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_Handler:Bindings.DigitsKit.IFailureControllerInvoker, DigitsKit.Platform")]
		void SendFailure (global::Android.OS.ResultReceiver p0, global::Java.Lang.Exception p1, DigitsEventDetailsBuilder p2);
	
		[Register ("tryAnotherNumber", "(Landroid/app/Activity;Landroid/os/ResultReceiver;)V", "GetTryAnotherNumber_Landroid_app_Activity_Landroid_os_ResultReceiver_Handler:Bindings.DigitsKit.IFailureControllerInvoker, DigitsKit.Platform")]
		void TryAnotherNumber (global::Android.App.Activity p0, global::Android.OS.ResultReceiver p1);
	}
}
