/*
 * Exposes the Java DigitsController to C#. Its properties read the error count, an ErrorCodes
 * object and a text watcher. Its methods start and cancel a timer, clear an error, validate input,
 * run a request with a context, and route an exception to an error handler or a fallback that
 * reports to a ResultReceiver. Each member is bound by its JNI name and signature, so calls go
 * directly to the Java object behind the wrapper.
 */
using Android.Runtime;
using Android.OS;
using Java.Lang;
using Android.Content;
using Android.Text;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/DigitsController", "", "Bindings.DigitsKit.IDigitsControllerInvoker")]
	public interface IDigitsController : IJavaObject {
		/// <summary>
		/// Bound to getErrorCount with signature ()I, so the count comes back as a 32-bit Java int.
		/// </summary>
		int ErrorCount{
			[Register ("getErrorCount", "()I", "GetGetErrorCountHandler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
			get;
		}
	
		IErrorCodes Errors{
			[Register ("getErrors", "()Lcom/digits/sdk/android/ErrorCodes;", "GetGetErrorsHandler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
			get;
		}
	
		/// <summary>
		/// Returns an Android ITextWatcher, which can be attached to a text field to receive its
		/// edit events.
		/// </summary>
		ITextWatcher TextWatcher{
			[Register ("getTextWatcher", "()Landroid/text/TextWatcher;", "GetGetTextWatcherHandler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
			get;
		}
	
		[Register ("cancelTimer", "()V", "GetCancelTimerHandler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		void CancelTimer ();
	
		[Register ("clearError", "()V", "GetClearErrorHandler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		void ClearError ();
	
		[Register ("executeRequest", "(Landroid/content/Context;)V", "GetExecuteRequest_Landroid_content_Context_Handler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		void ExecuteRequest (global::Android.Content.Context p0);
	
		/// <summary>
		/// The JNI signature names Context and DigitsException in full, so the Java method must
		/// keep these exact parameter types or the runtime lookup fails.
		/// </summary>
		[Register ("handleError", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsException;)V", "GetHandleError_Landroid_content_Context_Lcom_digits_sdk_android_DigitsException_Handler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		void HandleError (global::Android.Content.Context p0, DigitsException p1);
	
		[Register ("startFallback", "(Landroid/content/Context;Landroid/os/ResultReceiver;Lcom/digits/sdk/android/DigitsException;)V", "GetStartFallback_Landroid_content_Context_Landroid_os_ResultReceiver_Lcom_digits_sdk_android_DigitsException_Handler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		void StartFallback (global::Android.Content.Context p0, global::Android.OS.ResultReceiver p1, DigitsException p2);
	
		[Register ("startTimer", "()V", "GetStartTimerHandler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		void StartTimer ();
	
		/// <summary>
		/// Input is an ICharSequence, not a C# string, because the Java method takes
		/// java.lang.CharSequence; a string must be wrapped first, for example as a
		/// Java.Lang.String.
		/// </summary>
		[Register ("validateInput", "(Ljava/lang/CharSequence;)Z", "GetValidateInput_Ljava_lang_CharSequence_Handler:Bindings.DigitsKit.IDigitsControllerInvoker, DigitsKit.Platform")]
		bool ValidateInput (global::Java.Lang.ICharSequence p0);
	}
}
