/*
 * Binds three parts of ScribeFilesSender: send, which hands a list of files to Java and returns a
 * Java boolean; intercept on the nested ConfigRequestInterceptor, which passes an OkHttp chain and
 * wraps the returned Response; and two upload methods on IScribeServiceInvoker, which pass strings
 * and wrap the returned Retrofit Call. Send and intercept choose virtual or nonvirtual dispatch by
 * comparing the runtime type with ThresholdType. The invoker methods always make a plain virtual
 * call. Local references created for arguments are deleted in finally blocks.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class ScribeFilesSender {

		[Register ("send", "(Ljava/util/List;)Z", "GetSend_Ljava_util_List_Handler")]
		public virtual unsafe bool Send (global::System.Collections.Generic.IList<global::Java.IO.File> p0)
		{
			if (id_send_Ljava_util_List_ == IntPtr.Zero)
				id_send_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/util/List;)Z");
			// ToLocalJniHandle copies the managed list of files into a Java list and returns a
			// local reference owned by this method.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_send_Ljava_util_List_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/util/List;)Z"), __args);
			} finally {
				// The list reference is deleted after the call returns or throws; the boolean
				// result needs no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	partial class ScribeFilesSender {
		partial class ConfigRequestInterceptor {

			/// <summary>
			/// Binds intercept to the OkHttp Interceptor signature, taking the nested Chain and
			/// returning a Response.
			/// </summary>
			[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
			public virtual unsafe global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain p0)
			{
				if (id_intercept_Lokhttp3_Interceptor_Chain_ == IntPtr.Zero)
					id_intercept_Lokhttp3_Interceptor_Chain_ = JNIEnv.GetMethodID (class_ref, "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// The chain is passed by its own handle, and only the returned Response
					// reference is taken over by the new wrapper, so the finally block has nothing
					// to free.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (JNIEnv.CallObjectMethod (Handle, id_intercept_Lokhttp3_Interceptor_Chain_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

	partial class ScribeFilesSender {
		partial class IScribeServiceInvoker {

			/// <summary>
			/// Has no Register attribute and no ThresholdType check, so it always makes a virtual
			/// call on Handle.
			/// </summary>
			public unsafe global::Square.Retrofit2.ICall Upload (string p0, string p1, string p2)
			{
				if (id_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "upload", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
				// All three strings become Java local references and are deleted together in the
				// finally block after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					// The returned Retrofit Call is wrapped as ICall with TransferLocalRef, so the
					// wrapper owns that reference while the string references are still deleted
					// here.
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_upload_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Works like Upload but with two string arguments and its own cached method ID.
			/// </summary>
			public unsafe global::Square.Retrofit2.ICall UploadSequence (string p0, string p1)
			{
				if (id_uploadSequence_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_uploadSequence_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "uploadSequence", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// As in Upload, the Call comes back wrapped, and the two string references are
					// released afterwards.
					return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_uploadSequence_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
