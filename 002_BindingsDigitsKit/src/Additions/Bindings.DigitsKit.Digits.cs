/*
 * Extends Digits and its nested Builder with methods that forward to Java through JNI. The
 * instance methods and Builder setters cache a method ID on first call and pack their arguments
 * into a stack-allocated JValue array. They then make a virtual call, or a nonvirtual call through
 * ThresholdClass for a managed subclass. Methods that return objects wrap the returned local
 * reference with GetObject and TransferLocalRef. The three static methods resolve static method
 * IDs and call them directly on class_ref with no threshold check, since static calls are not
 * dispatched by instance type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.DigitsKit {

	partial class Digits {
		/// <summary>
		/// Returns the Java Bundle produced for the given context, wrapped as a managed
		/// Android.OS.Bundle. The local reference from the call is handed to GetObject with
		/// TransferLocalRef.
		/// </summary>
		[Register ("defaultInvitesArgs", "(Landroid/content/Context;)Landroid/os/Bundle;", "GetDefaultInvitesArgs_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.OS.Bundle DefaultInvitesArgs (global::Android.Content.Context p0)
		{
			if (id_defaultInvitesArgs_Landroid_content_Context_ == IntPtr.Zero)
				id_defaultInvitesArgs_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "defaultInvitesArgs", "(Landroid/content/Context;)Landroid/os/Bundle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_defaultInvitesArgs_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "defaultInvitesArgs", "(Landroid/content/Context;)Landroid/os/Bundle;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setTheme", "(I)V", "GetSetTheme_IHandler")]
		public virtual unsafe void SetTheme (int themeResId)
		{
			// The "(I)V" descriptor takes one int and returns nothing, so themeResId goes straight
			// into the slot.
			if (id_setTheme_I == IntPtr.Zero)
				id_setTheme_I = JNIEnv.GetMethodID (class_ref, "setTheme", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (themeResId);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTheme_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTheme", "(I)V"), __args);
		}

		/// <summary>
		/// The empty connector string in Register means no Java-to-managed override hook is set up.
		/// That fits a static method, which cannot be overridden.
		/// </summary>
		[Register ("addSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V", "")]
		public static unsafe void AddSessionListener (global::Bindings.DigitsKit.ISessionListener sessionListener)
		{
			// A static Java method must be resolved with GetStaticMethodID; GetMethodID only finds
			// instance methods.
			if (id_addSessionListener_Lcom_digits_sdk_android_SessionListener_ == IntPtr.Zero)
				id_addSessionListener_Lcom_digits_sdk_android_SessionListener_ = JNIEnv.GetStaticMethodID (class_ref, "addSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sessionListener);
			// The call targets class_ref rather than Handle because no instance is involved.
			JNIEnv.CallStaticVoidMethod (class_ref, id_addSessionListener_Lcom_digits_sdk_android_SessionListener_, __args);
		}

		[Register ("removeSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V", "")]
		public static unsafe void RemoveSessionListener (global::Bindings.DigitsKit.ISessionListener sessionListener)
		{
			// Same static lookup and call pattern as AddSessionListener, against the
			// removeSessionListener method.
			if (id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_ == IntPtr.Zero)
				id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sessionListener);
			JNIEnv.CallStaticVoidMethod (class_ref, id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_, __args);
		}

		[Register ("authenticate", "(Lcom/digits/sdk/android/AuthConfig;)V", "")]
		public static unsafe void Authenticate (global::Bindings.DigitsKit.AuthConfig authConfig)
		{
			if (id_authenticate_Lcom_digits_sdk_android_AuthConfig_ == IntPtr.Zero)
				id_authenticate_Lcom_digits_sdk_android_AuthConfig_ = JNIEnv.GetStaticMethodID (class_ref, "authenticate", "(Lcom/digits/sdk/android/AuthConfig;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument passes as the Java object behind the managed AuthConfig; no conversion
			// or cleanup is needed.
			__args [0] = new JValue (authConfig);
			JNIEnv.CallStaticVoidMethod (class_ref, id_authenticate_Lcom_digits_sdk_android_AuthConfig_, __args);
		}
	}

	partial class Digits {
		partial class Builder {
			/// <summary>
			/// Builder setter: caches the ID, passes the logger, and wraps the returned Java
			/// builder so calls can chain.
			/// </summary>
			[Register ("withDigitsEventLogger", "(Lcom/digits/sdk/android/DigitsEventLogger;)Lcom/digits/sdk/android/Digits$Builder;", "GetWithDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_Handler")]
			public virtual unsafe global::Bindings.DigitsKit.Digits.Builder WithDigitsEventLogger (global::Bindings.DigitsKit.DigitsEventLogger p0)
			{
				if (id_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_ == IntPtr.Zero)
					id_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_ = JNIEnv.GetMethodID (class_ref, "withDigitsEventLogger", "(Lcom/digits/sdk/android/DigitsEventLogger;)Lcom/digits/sdk/android/Digits$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (JNIEnv.CallObjectMethod (Handle, id_withDigitsEventLogger_Lcom_digits_sdk_android_DigitsEventLogger_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDigitsEventLogger", "(Lcom/digits/sdk/android/DigitsEventLogger;)Lcom/digits/sdk/android/Digits$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same pattern as WithDigitsEventLogger, taking an IInvitesFactory. The
			/// interface-typed argument still fills the JValue slot as a Java object.
			/// </summary>
			[Register ("withInvitesFactory", "(Lcom/digits/sdk/android/InvitesFactory;)Lcom/digits/sdk/android/Digits$Builder;", "GetWithInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_Handler")]
			public virtual unsafe global::Bindings.DigitsKit.Digits.Builder WithInvitesFactory (global::Bindings.DigitsKit.IInvitesFactory p0)
			{
				if (id_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ == IntPtr.Zero)
					id_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_ = JNIEnv.GetMethodID (class_ref, "withInvitesFactory", "(Lcom/digits/sdk/android/InvitesFactory;)Lcom/digits/sdk/android/Digits$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (JNIEnv.CallObjectMethod (Handle, id_withInvitesFactory_Lcom_digits_sdk_android_InvitesFactory_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withInvitesFactory", "(Lcom/digits/sdk/android/InvitesFactory;)Lcom/digits/sdk/android/Digits$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Worked mapping: "(I)Lcom/.../Digits$Builder;" takes an int theme resource and
			/// returns the builder. So themeResId is stored as an int, and the result is wrapped
			/// with TransferLocalRef.
			/// </summary>
			[Register ("withTheme", "(I)Lcom/digits/sdk/android/Digits$Builder;", "GetWithTheme_IHandler")]
			public virtual unsafe global::Bindings.DigitsKit.Digits.Builder WithTheme (int themeResId)
			{
				if (id_withTheme_I == IntPtr.Zero)
					id_withTheme_I = JNIEnv.GetMethodID (class_ref, "withTheme", "(I)Lcom/digits/sdk/android/Digits$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (themeResId);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (JNIEnv.CallObjectMethod (Handle, id_withTheme_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Digits.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withTheme", "(I)Lcom/digits/sdk/android/Digits$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
