/*
 * Handles the Java-to-managed direction. When Java calls verifyPin on a managed
 * IUserAuthApiInterface, the native callback converts the JNI arguments, calls the managed
 * VerifyPin, and returns the resulting call object to Java as a local reference.
 */
using System;
using Android.Runtime;
using Square.Retrofit2;
using Bindings.DigitsKit.Models;

namespace Bindings.DigitsKit {

	partial class IUserAuthApiInterfaceInvoker {
		/// <summary>
		/// Holds the delegate once it is created, so each registration request gets the same
		/// instance and the delegate stays reachable.
		/// </summary>
		static Delegate cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		static Delegate GetVerifyPin_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_VerifyPin_Ljava_lang_String_JLjava_lang_String_);
			return cb_verifyPin_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// Receives raw JNI values; userId arrives as a plain long, with no conversion needed.
		/// </summary>
		static IntPtr n_VerifyPin_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId, long userId, IntPtr native_pin)
		{
			// DoNotTransfer is used because the caller still owns these incoming references, so
			// the managed wrappers must not free them.
			IUserAuthApiInterface api = global::Java.Lang.Object.GetObject<IUserAuthApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result as the
			// return value.
			return JNIEnv.ToLocalJniHandle (api.VerifyPin (requestId, userId, pin));
		}
	}
}
