/*
 * Lets managed code treat a Java com.digits.sdk.android.ContactsController as an
 * IContactsController, and sends Java calls of startUploadService(Context) to a managed
 * implementation. The constructor checks the handle against the interface and holds a global
 * reference to the object's class for ThresholdClass until Dispose releases it. The incoming path
 * goes through GetStartUploadService_Landroid_content_Context_Handler, which caches a delegate for
 * n_StartUploadService_Landroid_content_Context_, which then wraps the Context and calls the
 * managed method.
 */
using System;
using Android.Runtime;
using Android.Content;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {
	[global::Android.Runtime.Register ("com/digits/sdk/android/ContactsController", DoNotGenerateAcw=true)]
	internal partial class IContactsControllerInvoker : global::Java.Lang.Object, IContactsController {
		/// <summary>
		/// Set once in the constructor and cleared in Dispose; while non-zero it holds a global JNI
		/// reference that this instance must free.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so the base never takes a handle
		/// that fails the type check.
		/// </summary>
		public IContactsControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IContactsControllerInvoker); }
		}

		public static IContactsController GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContactsController> (handle, transfer);
		}

		/// <summary>
		/// Compares against java_class_ref and throws InvalidCastException naming the handle's
		/// actual class when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.ContactsController"));
			return handle;
		}

		/// <summary>
		/// Deleting and zeroing class_ref before base.Dispose means a repeated call finds zero and
		/// deletes nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_startUploadService_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the native entry point and keeps returning the cached
		/// instance.
		/// </summary>
		static Delegate GetStartUploadService_Landroid_content_Context_Handler ()
		{
			if (cb_startUploadService_Landroid_content_Context_ == null)
				cb_startUploadService_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartUploadService_Landroid_content_Context_);
			return cb_startUploadService_Landroid_content_Context_;
		}

		/// <summary>
		/// Both references stay owned by the Java caller; the Context argument is wrapped as
		/// Android.Content.Context before the managed call.
		/// </summary>
		static void n_StartUploadService_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IContactsController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StartUploadService (p0);
		}
#pragma warning restore 0169

		IntPtr id_startUploadService_Landroid_content_Context_;

		/// <summary>
		/// Looked up once at type initialization and reused for every validation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/ContactsController");
	}
}
