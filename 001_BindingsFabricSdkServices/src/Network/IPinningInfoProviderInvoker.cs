/*
 * Lets managed code use a Java object that implements the pinning-info interface through the
 * IPinningInfoProvider interface, forwarding each member to Java over JNI. The constructor checks
 * that the handle really implements the Java interface and keeps a global reference to the
 * object's own runtime class, and Dispose releases it. Method IDs are looked up against that
 * per-object class and cached in instance fields, so each invoker instance does its own lookups.
 * The static n_ callbacks run the opposite way: Java calls them, they find the managed
 * implementation and convert its result into JNI values.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/network/PinningInfoProvider", DoNotGenerateAcw=true)]
	internal partial class IPinningInfoProviderInvoker : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider {
		/// <summary>
		/// The interface's class reference, resolved once when the type is initialized and used
		/// only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/network/PinningInfoProvider");
		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IPinningInfoProvider for a handle, with transfer deciding ownership
		/// of that handle.
		/// </summary>
		public static IPinningInfoProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Network.IPinningInfoProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so a wrong-typed handle fails before any wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's actual Java class when the handle
			// does not implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.network.PinningInfoProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only if one is held, then zeroes the field so a
		/// second Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPinningInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current native frame; the local is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Nonvirtual dispatch targets the object's own class, since an interface has no
		/// implementation to call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPinningInfoProviderInvoker); }
		}

		static Delegate cb_getKeyStorePassword;
#pragma warning disable 0169
		static Delegate GetGetKeyStorePasswordHandler ()
		{
			if (cb_getKeyStorePassword == null)
				cb_getKeyStorePassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyStorePassword);
			return cb_getKeyStorePassword;
		}

		/// <summary>
		/// Java-to-managed callback; it converts the managed password string into a new Java string
		/// returned to the caller.
		/// </summary>
		static IntPtr n_GetKeyStorePassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyStorePassword);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static, because the ID is resolved against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_getKeyStorePassword;
		public string KeyStorePassword {
			get {
				if (id_getKeyStorePassword == IntPtr.Zero)
					id_getKeyStorePassword = JNIEnv.GetMethodID (class_ref, "getKeyStorePassword", "()Ljava/lang/String;");
				// Always a virtual call with no subclass branch; GetString takes ownership of the
				// returned local reference and converts it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyStorePassword), JniHandleOwnership.TransferLocalRef);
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
			global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter presents the managed Stream to Java as a java.io.InputStream.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.KeyStoreStream);
		}
#pragma warning restore 0169

		IntPtr id_getKeyStoreStream;
		public global::System.IO.Stream KeyStoreStream {
			get {
				if (id_getKeyStoreStream == IntPtr.Zero)
					id_getKeyStoreStream = JNIEnv.GetMethodID (class_ref, "getKeyStoreStream", "()Ljava/io/InputStream;");
				// InputStreamInvoker wraps the Java InputStream as a System.IO.Stream and takes
				// over its local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyStoreStream), JniHandleOwnership.TransferLocalRef);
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

		static long n_GetPinCreationTimeInMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PinCreationTimeInMillis;
		}
#pragma warning restore 0169

		IntPtr id_getPinCreationTimeInMillis;
		public long PinCreationTimeInMillis {
			get {
				if (id_getPinCreationTimeInMillis == IntPtr.Zero)
					id_getPinCreationTimeInMillis = JNIEnv.GetMethodID (class_ref, "getPinCreationTimeInMillis", "()J");
				// A Java long ("J") maps directly to a C# long with no conversion.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getPinCreationTimeInMillis);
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
			global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Network.IPinningInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed string array into a new Java String[] for the caller.
			return JNIEnv.NewArray (__this.GetPins ());
		}
#pragma warning restore 0169

		IntPtr id_getPins;
		public string[] GetPins ()
		{
			if (id_getPins == IntPtr.Zero)
				id_getPins = JNIEnv.GetMethodID (class_ref, "getPins", "()[Ljava/lang/String;");
			// GetArray converts the returned Java String[] into a managed string array and takes
			// over the local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPins), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}
}
