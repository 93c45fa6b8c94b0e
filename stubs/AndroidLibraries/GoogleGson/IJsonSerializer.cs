// Stand-in for the Gson binding's com.google.gson.JsonSerializer and JsonSerializationContext (GoogleGson shape) with their invokers.
using System;
using Android.Runtime;

namespace GoogleGson {

	[Register ("com/google/gson/JsonSerializer", "", "GoogleGson.IJsonSerializerInvoker")]
	[Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public partial interface IJsonSerializer : IJavaObject {
		[Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler:GoogleGson.IJsonSerializerInvoker, AndroidLibraries")]
		JsonElement Serialize (Java.Lang.Object src, Java.Lang.Reflect.IType typeOfSrc, IJsonSerializationContext context);
	}

	[Register ("com/google/gson/JsonSerializer", DoNotGenerateAcw = true)]
	internal partial class IJsonSerializerInvoker : Java.Lang.Object, IJsonSerializer {
		static IntPtr id_serialize;
		public IJsonSerializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_serialize;
		static Delegate GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler ()
			=> cb_serialize ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize);
		static IntPtr n_Serialize (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_typeOfSrc, IntPtr native_context)
		{
			var __this = GetObject<IJsonSerializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var src = GetObject<Java.Lang.Object> (native_src, JniHandleOwnership.DoNotTransfer);
			var typeOfSrc = GetObject<Java.Lang.Reflect.IType> (native_typeOfSrc, JniHandleOwnership.DoNotTransfer);
			var context = GetObject<IJsonSerializationContext> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Serialize (src, typeOfSrc, context));
		}

		public JsonElement Serialize (Java.Lang.Object src, Java.Lang.Reflect.IType typeOfSrc, IJsonSerializationContext context)
		{
			if (id_serialize == IntPtr.Zero)
				id_serialize = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/google/gson/JsonSerializer"), "serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;");
			return GetObject<JsonElement> (JNIEnv.CallObjectMethod (Handle, id_serialize, new JValue (src), new JValue (typeOfSrc), new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("com/google/gson/JsonSerializationContext", "", "GoogleGson.IJsonSerializationContextInvoker")]
	public partial interface IJsonSerializationContext : IJavaObject {
	}

	[Register ("com/google/gson/JsonSerializationContext", DoNotGenerateAcw = true)]
	internal partial class IJsonSerializationContextInvoker : Java.Lang.Object, IJsonSerializationContext {
		/// <summary>
		/// Both this invoker and the interface it implements have no members here, while Gson's
		/// JsonSerializationContext declares serialize(Object) and serialize(Object, Type) for
		/// handing a nested object back to Gson.
		/// </summary>
		public IJsonSerializationContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
