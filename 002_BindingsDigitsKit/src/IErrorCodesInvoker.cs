/*
 * Binds a Java object implementing IErrorCodes so managed code can read its messages, and lets
 * Java read messages from a managed implementation. Strings cross the boundary as JNI handles in
 * both directions. Outbound calls convert the returned Java string with JNIEnv.GetString, and the
 * n_ callbacks build a new Java string from the managed value. Method IDs are looked up lazily
 * against the class reference made in the constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.DigitsKit {

	[global::Android.Runtime.Register ("com/digits/sdk/android/ErrorCodes", DoNotGenerateAcw=true)]
	internal partial class IErrorCodesInvoker : global::Java.Lang.Object, IErrorCodes {
		IntPtr class_ref;

		public IErrorCodesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IErrorCodesInvoker); }
		}

		static Delegate cb_getDefaultMessage;
		static Delegate GetGetDefaultMessageHandler ()
		{
			if (cb_getDefaultMessage == null)
				cb_getDefaultMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultMessage);
			return cb_getDefaultMessage;
		}

		static IntPtr n_GetDefaultMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IErrorCodes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string as a local reference, which Java receives as
			// the return value.
			return JNIEnv.NewString (__this.DefaultMessage);
		}

		IntPtr id_getDefaultMessage;
		public unsafe string DefaultMessage {
			get {
				if (id_getDefaultMessage == IntPtr.Zero)
					id_getDefaultMessage = JNIEnv.GetMethodID (class_ref, "getDefaultMessage", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a managed string, and
				// TransferLocalRef makes it release the local reference as well.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDefaultMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNetworkError;
		static Delegate GetGetNetworkErrorHandler ()
		{
			if (cb_getNetworkError == null)
				cb_getNetworkError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkError);
			return cb_getNetworkError;
		}

		static IntPtr n_GetNetworkError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IErrorCodes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkError);
		}

		IntPtr id_getNetworkError;
		public unsafe string NetworkError {
			get {
				if (id_getNetworkError == IntPtr.Zero)
					id_getNetworkError = JNIEnv.GetMethodID (class_ref, "getNetworkError", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNetworkError), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessage_I;
		static Delegate GetGetMessage_IHandler ()
		{
			if (cb_getMessage_I == null)
				cb_getMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMessage_I);
			return cb_getMessage_I;
		}

		/// <summary>
		/// The int arrives as a plain value rather than a handle, so it is passed straight to
		/// GetMessage without any wrapping.
		/// </summary>
		static IntPtr n_GetMessage_I (IntPtr jnienv, IntPtr native__this, int intParam)
		{
			var __this = global::Java.Lang.Object.GetObject<IErrorCodes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetMessage (intParam));
		}

		IntPtr id_getMessage_I;
		public unsafe string GetMessage (int intParam)
		{
			if (id_getMessage_I == IntPtr.Zero)
				id_getMessage_I = JNIEnv.GetMethodID (class_ref, "getMessage", "(I)Ljava/lang/String;");
			// For a primitive argument the JValue carries the int itself. The descriptor
			// (I)Ljava/lang/String; means one int in and a String out.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intParam);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
