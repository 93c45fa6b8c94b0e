/*
 * Binds the members of the nested TwitterSession Serializer, which converts sessions to and from
 * strings by calling Java. Deserialize sends a managed string as a temporary Java string and wraps
 * the session that comes back. The two Serialize overloads pass an object by handle and turn the
 * returned Java string into a managed string. Each method keeps its own static method ID, because
 * the overloads have different JNI signatures.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {

	partial class TwitterSession {
		partial class Serializer {

			static IntPtr id_deserialize_Ljava_lang_String_;
			[Register ("deserialize", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/TwitterSession;", "GetDeserialize_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.TwitterSession Deserialize (string p0)
			{
				if (id_deserialize_Ljava_lang_String_ == IntPtr.Zero)
					id_deserialize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/TwitterSession;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					// A managed subclass gets a nonvirtual call on ThresholdClass, so its override
					// can call the Java base without looping back into itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession> (JNIEnv.CallObjectMethod (Handle, id_deserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deserialize", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/TwitterSession;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_serialize_Lcom_twitter_sdk_android_core_TwitterSession_;
			[Register ("serialize", "(Lcom/twitter/sdk/android/core/TwitterSession;)Ljava/lang/String;", "GetSerialize_Lcom_twitter_sdk_android_core_TwitterSession_Handler")]
			public virtual unsafe string Serialize (global::Bindings.TwitterSdk.Core.TwitterSession p0)
			{
				if (id_serialize_Lcom_twitter_sdk_android_core_TwitterSession_ == IntPtr.Zero)
					id_serialize_Lcom_twitter_sdk_android_core_TwitterSession_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Lcom/twitter/sdk/android/core/TwitterSession;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// GetString with TransferLocalRef turns the returned Java string into a
					// managed string and takes over its local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serialize_Lcom_twitter_sdk_android_core_TwitterSession_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Lcom/twitter/sdk/android/core/TwitterSession;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The argument's static type picks the overload. A variable typed as TwitterSession
			/// selects the typed overload above, while one typed as Java.Lang.Object reaches this
			/// Java method, whose parameter is Object.
			/// </summary>
			static IntPtr id_serialize_Ljava_lang_Object_;
			[Register ("serialize", "(Ljava/lang/Object;)Ljava/lang/String;", "GetSerialize_Ljava_lang_Object_Handler")]
			public virtual unsafe string Serialize (global::Java.Lang.Object p0)
			{
				if (id_serialize_Ljava_lang_Object_ == IntPtr.Zero)
					id_serialize_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/lang/Object;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serialize_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Ljava/lang/Object;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		/// <summary>
		/// Satisfies the serialization strategy interface by returning the typed Deserialize result
		/// as a Java.Lang.Object. The call goes through the virtual Deserialize, so a subclass
		/// override applies here too.
		/// </summary>
		global::Java.Lang.Object global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy.Deserialize (string p0)
		{
			return Deserialize (p0);
		}
		}
	}
}
