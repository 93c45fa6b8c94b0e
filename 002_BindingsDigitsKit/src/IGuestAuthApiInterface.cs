/*
 * Declares the guest-auth API calls as a bound Java interface and supplies the invoker that
 * forwards each of them to a Java object over JNI. Every interface member carries a Register
 * attribute giving the Java method name, its JNI descriptor and a connector naming a handler
 * method on the invoker type, which the runtime uses when Java calls into a managed
 * implementation. The invoker methods only obtain the retrofit2 Call that the Java method returns
 * and wrap it; running that Call is left to the caller.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;

namespace Bindings.DigitsKit
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']"
	[Register ("com/digits/sdk/android/GuestAuthApiInterface", "", "Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker")]
	public partial interface IGuestAuthApiInterface : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='account' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAccount_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall Account (string phoneNumber, string numericPin);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='auth' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall Auth (string phoneNumber, string verificationType, string lang);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetLogin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall Login (string requestId, long userId, string code);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='register' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		Square.Retrofit2.ICall Register (string rawPhoneNumber, string textKey, Java.Lang.Boolean sendNumericPin, string lang, string id, string verificationType);
	}

	internal partial class IGuestAuthApiInterfaceInvoker : global::Java.Lang.Object, IGuestAuthApiInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='account' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAccount_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall Account (string phoneNumber, string numericPin)
		{
			// Method IDs are cached in fields checked against zero, so GetMethodID runs once per
			// field rather than on every call; class_ref supplies the Java type the ID belongs to.
			if (id_account_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_account_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "account", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			// NewString copies each managed string into a new Java string and returns a local
			// reference that this method owns and must release.
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_numericPin = JNIEnv.NewString (numericPin);
			// The returned Call's local reference is adopted by the wrapper created here
			// (TransferLocalRef), so that wrapper releases it rather than the deletes below.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_account_Ljava_lang_String_Ljava_lang_String_, new JValue (native_phoneNumber), new JValue (native_numericPin)), JniHandleOwnership.TransferLocalRef);
			// The argument references are deleted only after CallObjectMethod has returned,
			// because Java may read them until then.
			JNIEnv.DeleteLocalRef (native_phoneNumber);
			JNIEnv.DeleteLocalRef (native_numericPin);
			// The result is returned only after cleanup, so the caller receives a live wrapper
			// while the argument strings are already released.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='auth' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetAuth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall Auth (string phoneNumber, string verificationType, string lang)
		{
			// The lookup uses the three-string descriptor. Any change to the Java auth signature
			// means updating the descriptor here, the Register attributes and the JValue list
			// together.
			if (id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "auth", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			// Each of the three strings is converted in parameter order, and every NewString below
			// is paired with a DeleteLocalRef after the call.
			IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
			IntPtr native_verificationType = JNIEnv.NewString (verificationType);
			IntPtr native_lang = JNIEnv.NewString (lang);
			// Arguments are passed as JValue in the order the descriptor lists them; JNI matches
			// them by position and type, not by name.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_auth_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_phoneNumber), new JValue (native_verificationType), new JValue (native_lang)), JniHandleOwnership.TransferLocalRef);
			// Deleting in creation order is not required; any order works as long as each
			// reference is deleted exactly once.
			JNIEnv.DeleteLocalRef (native_phoneNumber);
			JNIEnv.DeleteLocalRef (native_verificationType);
			JNIEnv.DeleteLocalRef (native_lang);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;", "GetLogin_Ljava_lang_String_JLjava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall Login (string requestId, long userId, string code)
		{
			// login takes a primitive long between two strings, shown as 'J' in its descriptor.
			if (id_login_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_login_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;JLjava/lang/String;)Lretrofit2/Call;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_code = JNIEnv.NewString (code);
			// userId is wrapped as a JValue long directly, leaving no reference to create or free.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_login_Ljava_lang_String_JLjava_lang_String_, new JValue (native_requestId), new JValue (userId), new JValue (native_code)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			JNIEnv.DeleteLocalRef (native_code);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/interface[@name='GuestAuthApiInterface']/method[@name='register' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.DigitsKit.IGuestAuthApiInterfaceInvoker, DigitsKit.Platform")]
		public unsafe Square.Retrofit2.ICall Register (string rawPhoneNumber, string textKey, Java.Lang.Boolean sendNumericPin, string lang, string id, string verificationType)
		{
			// The register descriptor expects java.lang.Boolean for the third parameter, so the
			// managed signature uses Java.Lang.Boolean instead of bool to keep the two in step.
			if (id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			// Each of the five string arguments gets a local reference, created in parameter order
			// and deleted in the same order after the call.
			IntPtr native_rawPhoneNumber = JNIEnv.NewString (rawPhoneNumber);
			IntPtr native_textKey = JNIEnv.NewString (textKey);
			IntPtr native_lang = JNIEnv.NewString (lang);
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_verificationType = JNIEnv.NewString (verificationType);
			// sendNumericPin is handed over through its existing Java handle in position three,
			// between textKey and lang, as the descriptor requires.
			global::Square.Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_rawPhoneNumber), new JValue (native_textKey), new JValue (sendNumericPin), new JValue (native_lang), new JValue (native_id), new JValue (native_verificationType)), JniHandleOwnership.TransferLocalRef);
			// These five deletes mirror the five NewString calls above; adding a string parameter
			// means adding both.
			JNIEnv.DeleteLocalRef (native_rawPhoneNumber);
			JNIEnv.DeleteLocalRef (native_textKey);
			JNIEnv.DeleteLocalRef (native_lang);
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_verificationType);
			return __ret;
		}
	}
}
