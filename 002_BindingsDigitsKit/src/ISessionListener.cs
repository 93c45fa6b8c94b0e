/*
 * Binds the Java SessionListener, so C# code can implement Changed and receive a DigitsSession
 * whenever Java calls changed.
 */
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/SessionListener", "", "Bindings.DigitsKit.ISessionListenerInvoker")]
	public interface ISessionListener : IJavaObject {
		[Register ("changed", "(Lcom/digits/sdk/android/DigitsSession;)V", "GetChanged_Lcom_digits_sdk_android_DigitsSession_Handler:Bindings.DigitsKit.ISessionListenerInvoker, DigitsKit.Platform")]
		void Changed (DigitsSession digitsSession);
	}
	
}
