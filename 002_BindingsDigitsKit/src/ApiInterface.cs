/*
 * Wraps an existing Java class that exposes a contacts-matching call. Managed code passes a cursor
 * string, a boxed count and a callback to GetContactsMatchesAsPhoneNumbers. The method returns
 * void.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	[global::Android.Runtime.Register ("com/digits/sdk/android/ApiInterface", DoNotGenerateAcw=true)]
	public partial class ApiInterface : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class handle in java_class_handle on first use, so later reads
		/// reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/ApiInterface", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ApiInterface); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer says
		/// whether the wrapper takes ownership of the reference.
		/// </summary>
		protected ApiInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Lcom_twitter_sdk_android_core_Callback_;
		[Register ("getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;Lcom/twitter/sdk/android/core/Callback;)V", "")]
		public unsafe void GetContactsMatchesAsPhoneNumbers (string cursor, global::Java.Lang.Integer count, global::Bindings.TwitterSdk.Core.Callback callback)
		{
			if (id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "getContactsMatchesAsPhoneNumbers", "(Ljava/lang/String;Ljava/lang/Integer;Lcom/twitter/sdk/android/core/Callback;)V");
			IntPtr native_cursor = JNIEnv.NewString (cursor);
			try {
				// There is no type check here, and the params JValue overload is used. Count and
				// callback are passed as object references, and only the cursor string needs a
				// local reference.
				JNIEnv.CallVoidMethod (Handle, id_getContactsMatchesAsPhoneNumbers_Ljava_lang_String_Ljava_lang_Integer_Lcom_twitter_sdk_android_core_Callback_, new JValue (native_cursor), new JValue (count), new JValue (callback));
			} finally {
				JNIEnv.DeleteLocalRef (native_cursor);
			}
		}
	}
}
