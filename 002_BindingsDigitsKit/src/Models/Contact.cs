/*
 * Wraps a Java Contact and binds one call, ToUser, which passes a Twitter Callback to Java's
 * toUser so that the outcome arrives later through that callback's Success or Failure. The method
 * ID is found once and shared by all Contact wrappers.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit.Models {

	[global::Android.Runtime.Register ("com/digits/sdk/android/models/Contact", DoNotGenerateAcw=true)]
	public partial class Contact : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/models/Contact", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Contact); }
		}

		protected Contact (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_toUser_Lcom_twitter_sdk_android_core_Callback_;
		[Register ("toUser", "(Lcom/twitter/sdk/android/core/Callback;)V", "")]
		public unsafe void ToUser (global::Bindings.TwitterSdk.Core.Callback callback)
		{
			if (id_toUser_Lcom_twitter_sdk_android_core_Callback_ == IntPtr.Zero)
				id_toUser_Lcom_twitter_sdk_android_core_Callback_ = JNIEnv.GetMethodID (class_ref, "toUser", "(Lcom/twitter/sdk/android/core/Callback;)V");
			// The callback goes as its Java reference in a single JValue, and the call is always
			// virtual, so a Java subclass's toUser runs.
			JNIEnv.CallVoidMethod (Handle, id_toUser_Lcom_twitter_sdk_android_core_Callback_, new JValue (callback));
		}
	}
}
