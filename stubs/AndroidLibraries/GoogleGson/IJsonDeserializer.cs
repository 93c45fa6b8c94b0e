// Stand-in for the Gson binding's com.google.gson.JsonDeserializer and JsonDeserializationContext (GoogleGson shape) with their invokers.
using System;
using Android.Runtime;

namespace GoogleGson {

	[Register ("com/google/gson/JsonDeserializer", "", "GoogleGson.IJsonDeserializerInvoker")]
	[Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public partial interface IJsonDeserializer : IJavaObject {
		[Register ("deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler:GoogleGson.IJsonDeserializerInvoker, AndroidLibraries")]
		Java.Lang.Object Deserialize (JsonElement json, Java.Lang.Reflect.IType typeOfT, IJsonDeserializationContext context);
	}

	[Register ("com/google/gson/JsonDeserializer", DoNotGenerateAcw = true)]
	internal partial class IJsonDeserializerInvoker : Java.Lang.Object, IJsonDeserializer {
		static IntPtr id_deserialize;
		public IJsonDeserializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_deserialize;
		static Delegate GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler ()
			=> cb_deserialize ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize);
		static IntPtr n_Deserialize (IntPtr jnienv, IntPtr native__this, IntPtr native_json, IntPtr native_typeOfT, IntPtr native_context)
		{
			var __this = GetObject<IJsonDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var json = GetObject<JsonElement> (native_json, JniHandleOwnership.DoNotTransfer);
			var typeOfT = GetObject<Java.Lang.Reflect.IType> (native_typeOfT, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<IJsonDeserializationContext> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Deserialize (json, typeOfT, context));
		}

		public Java.Lang.Object Deserialize (JsonElement json, Java.Lang.Reflect.IType typeOfT, IJsonDeserializationContext context)
		{
			if (id_deserialize == IntPtr.Zero)
				id_deserialize = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/google/gson/JsonDeserializer"), "deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_deserialize, new JValue (json), new JValue (typeOfT), new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("com/google/gson/JsonDeserializationContext", "", "GoogleGson.IJsonDeserializationContextInvoker")]
	public partial interface IJsonDeserializationContext : IJavaObject {
	}

	[Register ("com/google/gson/JsonDeserializationContext", DoNotGenerateAcw = true)]
	internal partial class IJsonDeserializationContextInvoker : Java.Lang.Object, IJsonDeserializationContext {
		/// <summary>
		/// Both this invoker and the interface it implements have no members here, while Gson's
		/// JsonDeserializationContext declares deserialize(JsonElement, Type) for handing a nested
		/// element back to Gson.
		/// </summary>
		public IJsonDeserializationContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
