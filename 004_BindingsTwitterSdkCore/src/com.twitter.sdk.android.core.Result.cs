/*
 * Exposes the two public fields of the Java Result class, the payload data and the Retrofit
 * response, as managed properties read and written through JNI field access. Each property caches
 * its field ID in a static on first use. The IDs are resolved against the class handle that
 * class_ref finds once and keeps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core {
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/Result", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
	public class Result : global::Java.Lang.Object {
		static IntPtr data_jfieldId;
		[global::Android.Runtime.Register ("data")]
		public global::Java.Lang.Object Data {
			get {
				// The field signature is Ljava/lang/Object; because the type parameter T is
				// erased, so Data comes back as Java.Lang.Object and callers must cast it.
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
				// TransferLocalRef lets the returned wrapper own the local reference from
				// GetObjectField.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
				// The value becomes a temporary local reference for SetField and is deleted in
				// finally, so it is freed even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
				JNIEnv.SetField (Handle, data_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr response_jfieldId;
		[global::Android.Runtime.Register ("response")]
		public global::Square.Retrofit2.Response Response {
			get {
				if (response_jfieldId == IntPtr.Zero)
					response_jfieldId = JNIEnv.GetFieldID (class_ref, "response", "Lretrofit2/Response;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, response_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.Response> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (response_jfieldId == IntPtr.Zero)
					response_jfieldId = JNIEnv.GetFieldID (class_ref, "response", "Lretrofit2/Response;");
				// Same pattern as Data: the temporary local handle exists only for the SetField
				// call and is deleted afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
				JNIEnv.SetField (Handle, response_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/Result", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Result); }
		}

		// The only constructor shown; it wraps an existing Java Result handle and is not public.
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Object_Lretrofit2_Response_;
	}
}
