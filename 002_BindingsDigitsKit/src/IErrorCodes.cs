/*
 * Binds the Java ErrorCodes type, so C# can read its default and network error messages as strings
 * and look up a message by integer code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.DigitsKit
{

	[global::Android.Runtime.Register ("com/digits/sdk/android/ErrorCodes", "", "Bindings.DigitsKit.IErrorCodesInvoker")]
	public interface IErrorCodes : IJavaObject {

		string DefaultMessage {
			[Register ("getDefaultMessage", "()Ljava/lang/String;", "GetGetDefaultMessageHandler:Bindings.DigitsKit.IErrorCodesInvoker, DigitsKit.Platform")]
			get;
		}

		string NetworkError {
			[Register ("getNetworkError", "()Ljava/lang/String;", "GetGetNetworkErrorHandler:Bindings.DigitsKit.IErrorCodesInvoker, DigitsKit.Platform")]
			get;
		}

		/// <summary>
		/// Signature (I)Ljava/lang/String; takes an int code and returns a Java string, which
		/// arrives as a C# string.
		/// </summary>
		[Register ("getMessage", "(I)Ljava/lang/String;", "GetGetMessage_IHandler:Bindings.DigitsKit.IErrorCodesInvoker, DigitsKit.Platform")]
		string GetMessage (int intParam);
	}
}
