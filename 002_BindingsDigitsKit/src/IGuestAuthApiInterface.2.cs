using System;
using Android.Runtime;
using Java.Lang;
using Square.Retrofit2;

namespace Bindings.DigitsKit
{
	[Register ("com/digits/sdk/android/GuestAuthApiInterface", "", "Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker")]
	public interface IGuestAuthApiInterface : IJavaObject {
		[Register ("account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAccount_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall Account (string stringParam, string stringParam2);
	
		[Register ("auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall Auth (string stringParam, string stringParam2, string stringParam3);
	
		[Register ("login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetLogin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall Login (string stringParam, long longParam, string stringParam2);
	
		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall Register (string stringParam, string stringParam2, global::Java.Lang.Boolean boolean, string stringParam3, string stringParam4, string stringParam5);
	
		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		ICall VerifyPin (string stringParam, long longParam, string stringParam2);
	}
}
