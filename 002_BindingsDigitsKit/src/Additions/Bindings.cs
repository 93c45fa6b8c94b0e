/*
 * Adds JNI members to three bound types. DigitsSessionVerifier gains two instance forwarding
 * calls, and DigitsSessionVerifier.VerificationCallback overrides Success to call the Java method.
 * Both follow one pattern: cache the method ID on first use, pass a one-slot JValue array, and
 * call virtually, or nonvirtually through ThresholdClass for a managed subclass.
 * DigitsSession.Serializer gains an explicit interface member that forwards to its own
 * Deserialize.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;
using System;
using System.Text;

namespace Bindings.DigitsKit {

	partial class DigitsSessionVerifier {
		/// <summary>
		/// Instance counterpart of the static listener removal. It resolves the ID with GetMethodID
		/// and calls on this object's Handle.
		/// </summary>
		[Register ("removeSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V", "GetRemoveSessionListener_Lcom_digits_sdk_android_SessionListener_Handler")]
		public virtual unsafe void RemoveSessionListener (global::Bindings.DigitsKit.ISessionListener p0)
		{
			if (id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_ == IntPtr.Zero)
				id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_ = JNIEnv.GetMethodID (class_ref, "removeSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeSessionListener_Lcom_digits_sdk_android_SessionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSessionListener", "(Lcom/digits/sdk/android/SessionListener;)V"), __args);
		}

		/// <summary>
		/// Takes any Java.Lang.Object because the descriptor's parameter is java.lang.Object.
		/// </summary>
		[Register ("verifySession", "(Ljava/lang/Object;)V", "GetVerifySession_Ljava_lang_Object_Handler")]
		public virtual unsafe void VerifySession (global::Java.Lang.Object p0)
		{
			if (id_verifySession_Ljava_lang_Object_ == IntPtr.Zero)
				id_verifySession_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "verifySession", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_verifySession_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifySession", "(Ljava/lang/Object;)V"), __args);
		}
	}

	partial class DigitsSession {
		partial class Serializer {
			/// <summary>
			/// Lets the ISerializationStrategy member, typed to return Java.Lang.Object, resolve to
			/// the class's own Deserialize(string). The input string passes through unchanged.
			/// </summary>
			global::Java.Lang.Object global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy.Deserialize (string s)
			{
				return Deserialize (s);
			}
		}
	}

	partial class DigitsSessionVerifier {
		partial class VerificationCallback {
			/// <summary>
			/// Overrides the managed base Success so that calling it from managed code runs the
			/// Java success method. A managed subclass reaches the Java implementation through the
			/// nonvirtual branch.
			/// </summary>
			[Register ("success", "(Lcom/twitter/sdk/android/core/Result;)V", "GetSuccess_Lcom_twitter_sdk_android_core_Result_Handler")]
			public override unsafe void Success (global::Bindings.TwitterSdk.Core.Result p0)
			{
				if (id_success_Lcom_twitter_sdk_android_core_Result_ == IntPtr.Zero)
					id_success_Lcom_twitter_sdk_android_core_Result_ = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/twitter/sdk/android/core/Result;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_success_Lcom_twitter_sdk_android_core_Result_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/twitter/sdk/android/core/Result;)V"), __args);
			}
		}
	}
}
