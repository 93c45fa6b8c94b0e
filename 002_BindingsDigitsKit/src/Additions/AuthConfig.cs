/*
 * Adds fluent setters to AuthConfig.Builder. Each calls the matching Java builder method through
 * JNI and wraps the returned Java builder as a managed Builder, so calls can be chained. Each
 * method caches its method ID in a static field on first use and fills a one-slot JValue array
 * with its argument. It then makes a virtual call, or a nonvirtual call on ThresholdClass for a
 * managed subclass. The two string setters convert their argument to a Java string and delete that
 * local reference in a finally block, after the call and the wrapping have completed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.DigitsKit {

	partial class AuthConfig {
		partial class Builder {
			/// <summary>
			/// Static, so one ID is shared by every Builder instance. This holds only while
			/// class_ref names the same Java class for all of them.
			/// </summary>
			static IntPtr id_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_;
			[Register ("withAuthCallBack", "(Lcom/digits/sdk/android/AuthCallback;)Lcom/digits/sdk/android/AuthConfig$Builder;", "GetWithAuthCallBack_Lcom_digits_sdk_android_AuthCallback_Handler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig.Builder WithAuthCallBack (global::Bindings.DigitsKit.IAuthCallback authCallback)
			{
				// Resolved lazily on first call. The descriptor takes an AuthCallback and returns
				// the Java builder type.
				if (id_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_ == IntPtr.Zero)
					id_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_ = JNIEnv.GetMethodID (class_ref, "withAuthCallBack", "(Lcom/digits/sdk/android/AuthCallback;)Lcom/digits/sdk/android/AuthConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (authCallback);
				// The Java method returns a local reference. TransferLocalRef hands ownership of
				// it to GetObject, so this method does not delete it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_withAuthCallBack_Lcom_digits_sdk_android_AuthCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAuthCallBack", "(Lcom/digits/sdk/android/AuthCallback;)Lcom/digits/sdk/android/AuthConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_;
			[Register ("withCustomPhoneNumberScreen", "(Lcom/digits/sdk/android/ConfirmationCodeCallback;)Lcom/digits/sdk/android/AuthConfig$Builder;", "GetWithCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_Handler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig.Builder WithCustomPhoneNumberScreen (global::Bindings.DigitsKit.IConfirmationCodeCallback confirmationCodeCallback)
			{
				// Same lazy lookup. Here the descriptor takes a ConfirmationCodeCallback and
				// returns the builder.
				if (id_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_ == IntPtr.Zero)
					id_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_ = JNIEnv.GetMethodID (class_ref, "withCustomPhoneNumberScreen", "(Lcom/digits/sdk/android/ConfirmationCodeCallback;)Lcom/digits/sdk/android/AuthConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (confirmationCodeCallback);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_withCustomPhoneNumberScreen_Lcom_digits_sdk_android_ConfirmationCodeCallback_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withCustomPhoneNumberScreen", "(Lcom/digits/sdk/android/ConfirmationCodeCallback;)Lcom/digits/sdk/android/AuthConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_withPartnerKey_Ljava_lang_String_;
			[Register ("withPartnerKey", "(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder;", "GetWithPartnerKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig.Builder WithPartnerKey (string partnerKey)
			{
				if (id_withPartnerKey_Ljava_lang_String_ == IntPtr.Zero)
					id_withPartnerKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPartnerKey", "(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder;");
				// The Java string is created before the try so the finally always has a valid
				// reference to delete. The returned builder is wrapped inside the try, before that
				// deletion runs.
				IntPtr native_partnerKey = JNIEnv.NewString (partnerKey);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_partnerKey);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_withPartnerKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPartnerKey", "(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the call or the wrapping throws, so the string's local
					// reference never leaks.
					JNIEnv.DeleteLocalRef (native_partnerKey);
				}
			}

			static IntPtr id_withPhoneNumber_Ljava_lang_String_;
			[Register ("withPhoneNumber", "(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder;", "GetWithPhoneNumber_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig.Builder WithPhoneNumber (string phoneNumber)
			{
				if (id_withPhoneNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_withPhoneNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPhoneNumber", "(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder;");
				// Same string handling as WithPartnerKey: convert, call, wrap, then delete the
				// string reference in finally.
				IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_phoneNumber);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_withPhoneNumber_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPhoneNumber", "(Ljava/lang/String;)Lcom/digits/sdk/android/AuthConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_phoneNumber);
				}
			}

			/// <summary>
			/// Separate static cache for the boolean overload, keyed by the "(Z)" descriptor.
			/// </summary>
			static IntPtr id_withEmailCollection_Z;
			[Register ("withEmailCollection", "(Z)Lcom/digits/sdk/android/AuthConfig$Builder;", "GetWithEmailCollection_ZHandler")]
			public virtual unsafe global::Bindings.DigitsKit.AuthConfig.Builder WithEmailCollection (bool collectEmail)
			{
				if (id_withEmailCollection_Z == IntPtr.Zero)
					id_withEmailCollection_Z = JNIEnv.GetMethodID (class_ref, "withEmailCollection", "(Z)Lcom/digits/sdk/android/AuthConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Worked mapping: "(Z)" takes a Java boolean, so collectEmail goes into the slot
				// directly. Unlike the string setters, nothing needs converting or releasing.
				__args [0] = new JValue (collectEmail);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_withEmailCollection_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.AuthConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withEmailCollection", "(Z)Lcom/digits/sdk/android/AuthConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
