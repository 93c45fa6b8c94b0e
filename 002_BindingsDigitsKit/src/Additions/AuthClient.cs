/*
 * Adds five managed methods to AuthClient, each forwarding to the Java method of the same name
 * through JNI. Each method resolves its method ID against class_ref on first call and caches it.
 * It packs its arguments into a stack-allocated JValue array in descriptor order. It then makes a
 * virtual call, or a nonvirtual call on ThresholdClass when the managed instance is a subclass of
 * the bound type. String arguments are turned into Java strings first, and those local references
 * are released in a finally block. All five return void, so callers get no direct result from the
 * Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Bindings.TwitterSdk.Core;
using Bindings.DigitsKit.Internal;

namespace Bindings.DigitsKit {

	partial class AuthClient {
		[Register ("createAccount", "(Ljava/lang/String;Ljava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V", "GetCreateAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_Handler")]
		public virtual unsafe void CreateAccount (string p0, string p1, global::Bindings.TwitterSdk.Core.Callback p2)
		{
			// Looked up once and kept. The descriptor (two strings, a callback, void result) must
			// match the Java method exactly or GetMethodID fails.
			if (id_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "createAccount", "(Ljava/lang/String;Ljava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V");
			// Each NewString creates a JNI local reference. Both are made before the try, and the
			// finally deletes them whether or not the Java call throws, so repeated calls do not
			// fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// stackalloc keeps the three slots on the stack for this call only. Their order
				// must follow the descriptor: string, string, callback.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// When the runtime type is exactly the bound type, a plain virtual call lets Java
				// dispatch normally. A managed subclass instead calls nonvirtually on
				// ThresholdClass, so Java runs the bound class's own method instead of routing
				// back into the managed override and recursing. In that branch the method ID is
				// looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createAccount_Ljava_lang_String_Ljava_lang_String_Lcom_twitter_sdk_android_core_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAccount", "(Ljava/lang/String;Ljava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("loginDevice", "(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V", "GetLoginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_Handler")]
		public virtual unsafe void LoginDevice (string p0, long p1, string p2, global::Bindings.TwitterSdk.Core.Callback p3)
		{
			if (id_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "loginDevice", "(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Worked mapping for "(Ljava/lang/String;JLjava/lang/String;...Callback;)V": slot
				// 0 holds the Java string for p0, slot 1 holds the long p1 directly as J, slot 2
				// holds the Java string for p2, and slot 3 holds the callback.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loginDevice_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loginDevice", "(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V"), __args);
			} finally {
				// Only the two strings made here are released; p3 was never converted, so it is
				// not deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[Register ("sendConfirmationCode", "(Lcom/digits/sdk/android/AuthConfig;Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;)V", "GetSendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_Handler")]
		public virtual unsafe void SendConfirmationCode (global::Bindings.DigitsKit.AuthConfig p0, global::Bindings.DigitsKit.Internal.DigitsEventDetailsBuilder p1)
		{
			if (id_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ == IntPtr.Zero)
				id_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_ = JNIEnv.GetMethodID (class_ref, "sendConfirmationCode", "(Lcom/digits/sdk/android/AuthConfig;Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;)V");
			// No strings are involved, so no local references are created and no try/finally is
			// needed. Both arguments are already Java-backed objects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendConfirmationCode_Lcom_digits_sdk_android_AuthConfig_Lcom_digits_sdk_android_internal_DigitsEventDetailsBuilder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendConfirmationCode", "(Lcom/digits/sdk/android/AuthConfig;Lcom/digits/sdk/android/internal/DigitsEventDetailsBuilder;)V"), __args);
		}

		[Register ("startSignUp", "(Lcom/digits/sdk/android/AuthConfig;)V", "GetStartSignUp_Lcom_digits_sdk_android_AuthConfig_Handler")]
		public virtual unsafe void StartSignUp (global::Bindings.DigitsKit.AuthConfig p0)
		{
			if (id_startSignUp_Lcom_digits_sdk_android_AuthConfig_ == IntPtr.Zero)
				id_startSignUp_Lcom_digits_sdk_android_AuthConfig_ = JNIEnv.GetMethodID (class_ref, "startSignUp", "(Lcom/digits/sdk/android/AuthConfig;)V");
			// A single slot for the one AuthConfig argument, matching the
			// "(Lcom/.../AuthConfig;)V" descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startSignUp_Lcom_digits_sdk_android_AuthConfig_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSignUp", "(Lcom/digits/sdk/android/AuthConfig;)V"), __args);
		}

		[Register ("verifyPin", "(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V", "GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_Handler")]
		public virtual unsafe void VerifyPin (string p0, long p1, string p2, global::Bindings.TwitterSdk.Core.Callback p3)
		{
			if (id_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Same four-slot layout and cleanup as LoginDevice. The two descriptors are
				// identical; only the Java method name differs.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_verifyPin_Ljava_lang_String_JLjava_lang_String_Lcom_twitter_sdk_android_core_Callback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyPin", "(Ljava/lang/String;JLjava/lang/String;Lcom/twitter/sdk/android/core/Callback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
