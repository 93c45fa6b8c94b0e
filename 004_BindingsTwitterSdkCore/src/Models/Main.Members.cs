/*
 * Binds instance methods of two Java classes. BindingValues reports whether a String key is
 * present and returns the Java Object that get yields for a key. BindingValuesAdapter exposes
 * Gson's deserialize and serialize hooks, which convert between a JsonElement and a Java object,
 * given a reflected Type and a Gson context. Each call caches its method ID, marshals its
 * arguments into stack-allocated JValue slots, and picks a virtual or nonvirtual JNI call by
 * comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {

	partial class BindingValues {

		[Register ("containsKey", "(Ljava/lang/String;)Z", "GetContainsKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsKey (string key)
		{
			if (id_containsKey_Ljava_lang_String_ == IntPtr.Zero)
				id_containsKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Ljava/lang/String;)Z");
			// The managed key becomes a new Java String local reference. The finally block deletes
			// it whether the call returns or throws, so repeated calls do not pile up local
			// references.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);

				// The exact bound type uses a virtual call. A managed subclass calls the Java base
				// method nonvirtually instead, and looks up its ID on ThresholdClass on each such
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_containsKey_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Get handles the key string the same way as ContainsKey, but returns an object reference
		/// instead of a jboolean.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object Get (string key)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);

				// The returned local reference is handed to GetObject, which wraps it as a plain
				// Java.Lang.Object, so a caller that needs a concrete type must convert it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}

	partial class BindingValuesAdapter {

		[Register ("deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler")]
		public virtual unsafe global::Java.Lang.Object Deserialize (global::GoogleGson.JsonElement x0, global::Java.Lang.Reflect.IType x1, global::GoogleGson.IJsonDeserializationContext x2)
		{
			if (id_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ == IntPtr.Zero)
				id_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_ = JNIEnv.GetMethodID (class_ref, "deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Ljava/lang/Object;");
			try {
				// Three slots, filled in the Java parameter order: JsonElement, Type, then the
				// deserialization context.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x0);
				__args [1] = new JValue (x1);
				__args [2] = new JValue (x2);

				// No string arguments are created here, so nothing needs deleting afterwards. The
				// Object that Java returns is owned by GetObject from this point on.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_deserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler")]
		public virtual unsafe global::GoogleGson.JsonElement Serialize (global::Java.Lang.Object src, global::Java.Lang.Reflect.IType typeOfSrc, global::GoogleGson.IJsonSerializationContext context)
		{
			if (id_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ == IntPtr.Zero)
				id_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;");
			try {
				// The slots follow the JNI signature: the source object, its Type, then the
				// serialization context. Each JValue holds the wrapper's Java handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (src);
				__args [1] = new JValue (typeOfSrc);
				__args [2] = new JValue (context);

				// GetObject owns and releases the JsonElement handle returned by Java after it
				// builds or finds the managed wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (JNIEnv.CallObjectMethod (Handle, id_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
