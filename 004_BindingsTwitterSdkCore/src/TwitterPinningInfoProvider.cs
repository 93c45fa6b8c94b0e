/*
 * Lets managed code read a Java TwitterPinningInfoProvider's key store password, key store stream,
 * pin creation time and pins through JNI, and lets Java call back into managed overrides of those
 * members. Each member pairs a getter that calls into Java with a static n_ callback, which is
 * reached through a lazily created delegate named in the member's Register attribute. The class
 * reference and method IDs live in static fields that are filled on first use and shared by all
 * instances. Each getter picks a virtual or nonvirtual JNI call by the object's runtime type.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {
	/// <summary>
	/// The registered name must match the Java class exactly, since class_ref and every method
	/// lookup below resolve against it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/TwitterPinningInfoProvider", DoNotGenerateAcw=true)]
	class TwitterPinningInfoProvider : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider {

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterPinningInfoProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters use this Java class for nonvirtual calls when the runtime type differs from
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterPinningInfoProvider); }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether this wrapper takes over that JNI
		/// reference.
		/// </summary>
		protected TwitterPinningInfoProvider (IntPtr ptr, JniHandleOwnership transfer)
			: base (ptr, transfer)
		{}

		/// <summary>
		/// Created once by the handler method below and reused for every later registration
		/// request.
		/// </summary>
		static Delegate cb_getKeyStorePassword;
#pragma warning disable 0169
		static Delegate GetGetKeyStorePasswordHandler ()
		{
			if (cb_getKeyStorePassword == null)
				cb_getKeyStorePassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyStorePassword);
			return cb_getKeyStorePassword;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides KeyStorePassword: native__this is
		/// borrowed with DoNotTransfer, the virtual property is read, and the result is returned as
		/// a new Java string.
		/// </summary>
		static IntPtr n_GetKeyStorePassword (IntPtr jnienv, IntPtr native__this)
		{
			TwitterPinningInfoProvider __this = global::Java.Lang.Object.GetObject<TwitterPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyStorePassword);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; the signature "()Ljava/lang/String;" means no arguments and a
		/// String result.
		/// </summary>
		static IntPtr id_getKeyStorePassword;
		public virtual unsafe string KeyStorePassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterPinningInfoProvider']/method[@name='getKeyStorePassword' and count(parameter)=0]"
			[Register ("getKeyStorePassword", "()Ljava/lang/String;", "GetGetKeyStorePasswordHandler")]
			get {
				if (id_getKeyStorePassword == IntPtr.Zero)
					id_getKeyStorePassword = JNIEnv.GetMethodID (class_ref, "getKeyStorePassword", "()Ljava/lang/String;");
				try {

					// An object of exactly this type needs only a virtual call. A managed subclass
					// may override the property and call base; a virtual call would then come back
					// through n_GetKeyStorePassword into the override and recurse, so the Java
					// method on ThresholdClass is called nonvirtually instead.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyStorePassword), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyStorePassword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getKeyStoreStream;
#pragma warning disable 0169
		static Delegate GetGetKeyStoreStreamHandler ()
		{
			if (cb_getKeyStoreStream == null)
				cb_getKeyStoreStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyStoreStream);
			return cb_getKeyStoreStream;
		}

		static IntPtr n_GetKeyStoreStream (IntPtr jnienv, IntPtr native__this)
		{
			TwitterPinningInfoProvider __this = global::Java.Lang.Object.GetObject<TwitterPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter wraps the managed Stream so Java receives a java.io.InputStream
			// local reference that reads from it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.KeyStoreStream);
		}
#pragma warning restore 0169

		static IntPtr id_getKeyStoreStream;
		public virtual unsafe global::System.IO.Stream KeyStoreStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterPinningInfoProvider']/method[@name='getKeyStoreStream' and count(parameter)=0]"
			[Register ("getKeyStoreStream", "()Ljava/io/InputStream;", "GetGetKeyStoreStreamHandler")]
			get {
				if (id_getKeyStoreStream == IntPtr.Zero)
					id_getKeyStoreStream = JNIEnv.GetMethodID (class_ref, "getKeyStoreStream", "()Ljava/io/InputStream;");
				try {

					// Same dispatch rule as above; InputStreamInvoker wraps the returned
					// java.io.InputStream as a Stream and takes over its local reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeyStoreStream), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyStoreStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPinCreationTimeInMillis;
#pragma warning disable 0169
		static Delegate GetGetPinCreationTimeInMillisHandler ()
		{
			if (cb_getPinCreationTimeInMillis == null)
				cb_getPinCreationTimeInMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPinCreationTimeInMillis);
			return cb_getPinCreationTimeInMillis;
		}

		/// <summary>
		/// The signature "()J" gives a 64-bit result that matches C# long, so the value is returned
		/// unconverted.
		/// </summary>
		static long n_GetPinCreationTimeInMillis (IntPtr jnienv, IntPtr native__this)
		{
			TwitterPinningInfoProvider __this = global::Java.Lang.Object.GetObject<TwitterPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PinCreationTimeInMillis;
		}
#pragma warning restore 0169

		static IntPtr id_getPinCreationTimeInMillis;
		public virtual unsafe long PinCreationTimeInMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterPinningInfoProvider']/method[@name='getPinCreationTimeInMillis' and count(parameter)=0]"
			[Register ("getPinCreationTimeInMillis", "()J", "GetGetPinCreationTimeInMillisHandler")]
			get {
				if (id_getPinCreationTimeInMillis == IntPtr.Zero)
					id_getPinCreationTimeInMillis = JNIEnv.GetMethodID (class_ref, "getPinCreationTimeInMillis", "()J");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getPinCreationTimeInMillis);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPinCreationTimeInMillis", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getPins;
#pragma warning disable 0169
		static Delegate GetGetPinsHandler ()
		{
			if (cb_getPins == null)
				cb_getPins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPins);
			return cb_getPins;
		}

		static IntPtr n_GetPins (IntPtr jnienv, IntPtr native__this)
		{
			TwitterPinningInfoProvider __this = global::Java.Lang.Object.GetObject<TwitterPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPins ());
		}
#pragma warning restore 0169

		static IntPtr id_getPins;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterPinningInfoProvider']/method[@name='getPins' and count(parameter)=0]"
		[Register ("getPins", "()[Ljava/lang/String;", "GetGetPinsHandler")]
		public unsafe virtual string [] GetPins ()
		{
			if (id_getPins == IntPtr.Zero)
				id_getPins = JNIEnv.GetMethodID (class_ref, "getPins", "()[Ljava/lang/String;");
			try {

				// GetArray copies the Java String[] into a managed string array and takes over the
				// local reference.
				if (((object) this).GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPins), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPins", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
