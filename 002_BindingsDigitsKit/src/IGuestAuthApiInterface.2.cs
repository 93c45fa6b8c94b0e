/*
 * Adds VerifyPin, bound to the Java verifyPin, which takes a String, a long (JNI J) and a String
 * and returns a Retrofit Call.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Square.Retrofit2;

namespace Bindings.DigitsKit
{
	public partial interface IGuestAuthApiInterface : IJavaObject {
		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall VerifyPin (string stringParam, long longParam, string stringParam2);
	}
}
