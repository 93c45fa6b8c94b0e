/*
 * Forwards managed calls on four interface invokers to the Java methods they wrap, and each method
 * returns a Retrofit call as a managed object. Every method takes the same path. On first use it
 * looks up the JNI method ID and keeps it in its field. It turns each managed string into a Java
 * string local reference and packs all arguments into a stack array in the exact order of the JNI
 * signature. It then calls the method on Handle and releases the string references in finally.
 * Long, Integer and Boolean arguments are Java wrapper objects, so they cross as object
 * references.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services {

	partial class IFavoriteServiceInvoker {

		public unsafe global::Square.Retrofit2.ICall Create (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean)
		{
			// The ID is looked up against class_ref only while the field is zero, and later calls
			// reuse it. The name and signature strings must therefore stay in step with the Java
			// interface, or the lookup fails.
			if (id_create_Ljava_lang_Long_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_create_Ljava_lang_Long_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				// There is one slot per parameter in signature order: the Long at index 0 and the
				// Boolean at index 1. The stack array only has to last for this call, because the
				// JNI call reads it before returning.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (boolean);
				// TransferLocalRef hands the local reference returned by Java to the managed
				// wrapper, so this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_create_Ljava_lang_Long_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same shape as Create, with its own cached ID for the destroy method. Both take a Long
		/// and a Boolean and differ only in the Java method they reach.
		/// </summary>
		public unsafe global::Square.Retrofit2.ICall Destroy (global::Java.Lang.Long longParam, global::Java.Lang.Boolean boolean)
		{
			if (id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "destroy", "(Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (boolean);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_destroy_Ljava_lang_Long_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe global::Square.Retrofit2.ICall List (global::Java.Lang.Long longParam, string stringParam, global::Java.Lang.Integer integer, string stringParam2, string stringParam3, global::Java.Lang.Boolean boolean)
		{
			if (id_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lretrofit2/Call;");
			// The three Java strings are made in order before the try, and only the finally block
			// releases them.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			IntPtr native_stringParam3 = JNIEnv.NewString (stringParam3);
			try {
				// The six slots mix object wrappers and string references: index 0 is the Long, 1
				// the first string, 2 the Integer, 3 and 4 the second and third strings, and 5 the
				// Boolean, as in the descriptor.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (native_stringParam);
				__args [2] = new JValue (integer);
				__args [3] = new JValue (native_stringParam2);
				__args [4] = new JValue (native_stringParam3);
				__args [5] = new JValue (boolean);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_list_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each string reference is deleted after the Java call has finished, whether it
				// returned or threw.
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
				JNIEnv.DeleteLocalRef (native_stringParam3);
			}
		}
	}

	partial class IListServiceInvoker {

		/// <summary>
		/// Takes nine arguments. The two strings become Java strings, and the other seven wrappers
		/// cross by handle.
		/// </summary>
		public unsafe global::Square.Retrofit2.ICall Statuses (global::Java.Lang.Long longParam, string stringParam, string stringParam2, global::Java.Lang.Long longParam2, global::Java.Lang.Long longParam3, global::Java.Lang.Long longParam4, global::Java.Lang.Integer integer, global::Java.Lang.Boolean boolean, global::Java.Lang.Boolean boolean2)
		{
			if (id_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "statuses", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lretrofit2/Call;");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			try {
				// The nine slots hold the Long, the two strings at 1 and 2, three Longs at 3 to 5,
				// the Integer at 6 and two Booleans at 7 and 8. Swapping two Longs would still
				// match the signature but would send the values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (longParam);
				__args [1] = new JValue (native_stringParam);
				__args [2] = new JValue (native_stringParam2);
				__args [3] = new JValue (longParam2);
				__args [4] = new JValue (longParam3);
				__args [5] = new JValue (longParam4);
				__args [6] = new JValue (integer);
				__args [7] = new JValue (boolean);
				__args [8] = new JValue (boolean2);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_statuses_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Boolean_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
			}
		}
	}

	partial class IMediaServiceInvoker {

		/// <summary>
		/// Passes three OkHttp request bodies by their Java handles. No Java strings are created
		/// here, so the finally block has nothing to release.
		/// </summary>
		public unsafe global::Square.Retrofit2.ICall Upload (global::Square.OkHttp3.RequestBody requestBody, global::Square.OkHttp3.RequestBody requestBody2, global::Square.OkHttp3.RequestBody requestBody3)
		{
			if (id_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_ == IntPtr.Zero)
				id_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_ = JNIEnv.GetMethodID (class_ref, "upload", "(Lokhttp3/RequestBody;Lokhttp3/RequestBody;Lokhttp3/RequestBody;)Lretrofit2/Call;");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (requestBody);
				__args [1] = new JValue (requestBody2);
				__args [2] = new JValue (requestBody3);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_upload_Lokhttp3_RequestBody_Lokhttp3_RequestBody_Lokhttp3_RequestBody_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	partial class ISearchServiceInvoker {

		/// <summary>
		/// Takes ten arguments: five strings converted before the call, and a Geocode wrapper
		/// passed by handle.
		/// </summary>
		public unsafe global::Square.Retrofit2.ICall Tweets (string stringParam, global::Bindings.TwitterSdk.Core.Services.Params.Geocode geocode, string stringParam2, string stringParam3, string stringParam4, global::Java.Lang.Integer integer, string stringParam5, global::Java.Lang.Long longParam, global::Java.Lang.Long longParam2, global::Java.Lang.Boolean boolean)
		{
			if (id_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "tweets", "(Ljava/lang/String;Lcom/twitter/sdk/android/core/services/params/Geocode;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Boolean;)Lretrofit2/Call;");
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			IntPtr native_stringParam2 = JNIEnv.NewString (stringParam2);
			IntPtr native_stringParam3 = JNIEnv.NewString (stringParam3);
			IntPtr native_stringParam4 = JNIEnv.NewString (stringParam4);
			IntPtr native_stringParam5 = JNIEnv.NewString (stringParam5);
			try {
				// Positions follow the descriptor: strings at 0, 2, 3, 4 and 6, Geocode at 1,
				// Integer at 5, Longs at 7 and 8, and Boolean at 9. Note that stringParam5 comes
				// after the Integer, not with the other strings.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_stringParam);
				__args [1] = new JValue (geocode);
				__args [2] = new JValue (native_stringParam2);
				__args [3] = new JValue (native_stringParam3);
				__args [4] = new JValue (native_stringParam4);
				__args [5] = new JValue (integer);
				__args [6] = new JValue (native_stringParam5);
				__args [7] = new JValue (longParam);
				__args [8] = new JValue (longParam2);
				__args [9] = new JValue (boolean);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_tweets_Ljava_lang_String_Lcom_twitter_sdk_android_core_services_params_Geocode_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All five string references are released here, after the call, whatever its
				// outcome.
				JNIEnv.DeleteLocalRef (native_stringParam);
				JNIEnv.DeleteLocalRef (native_stringParam2);
				JNIEnv.DeleteLocalRef (native_stringParam3);
				JNIEnv.DeleteLocalRef (native_stringParam4);
				JNIEnv.DeleteLocalRef (native_stringParam5);
			}
		}
	}
}
