/*
 * Wraps a Java CollectionService object behind the managed ICollectionService interface and routes
 * Java's calls to collection back into a managed implementation. Construction first checks the
 * handle against the interface class. It then keeps a global reference to the object's own class,
 * which ThresholdClass reports and Dispose frees. Java reaches the managed method through a cached
 * delegate around n_Collection. That callback converts a string, an Integer and two Longs from raw
 * JNI handles, makes the call, and turns the returned object into a fresh local handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Services {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core.services']/interface[@name='CollectionService']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/services/CollectionService", DoNotGenerateAcw=true)]
	internal partial class ICollectionServiceInvoker : global::Java.Lang.Object, ICollectionService {

		IntPtr class_ref;

		public ICollectionServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid for the current native frame, hence the
			// promotion to a global reference and the immediate delete of the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICollectionServiceInvoker); }
		}

		public static new ICollectionService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Services.ICollectionService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate is evaluated as the base constructor's argument, a mismatched
			// handle fails here with InvalidCastException and no global class reference is ever
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.CollectionService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and reused afterwards. The Func has six IntPtr parameters
		/// (JNI environment, target and four arguments) and an IntPtr return.
		/// </summary>
		static Delegate GetCollection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_Handler ()
		{
			if (cb_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_ == null)
				cb_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_);
			return cb_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_;
		}

		/// <summary>
		/// Every incoming reference is borrowed from the Java caller, hence DoNotTransfer on each
		/// conversion. The string becomes a managed string, while the Integer and Longs stay boxed
		/// Java objects.
		/// </summary>
		static IntPtr n_Collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam, IntPtr native_integer, IntPtr native_longParam, IntPtr native_longParam2)
		{
			global::Bindings.TwitterSdk.Core.Services.ICollectionService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.ICollectionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer integer = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_integer, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long longParam = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_longParam, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long longParam2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_longParam2, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local reference, which becomes the value
			// Java's collection call returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Collection (stringParam, integer, longParam, longParam2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_collection_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Long_Ljava_lang_Long_;

		/// <summary>
		/// Resolved once when the type initializes. Validate uses it for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/CollectionService");
	}
}
