/*
 * Wraps a Java object that implements the current-time interface so managed code can use it as
 * ICurrentTimeProvider. It also supplies the callback that lets Java call a managed
 * implementation. The constructor checks the handle with Validate before the base class takes it,
 * then keeps a global reference to the object's concrete class. CurrentTimeMillis resolves its
 * method ID against that reference on first use, and Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Common {
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/common/CurrentTimeProvider", DoNotGenerateAcw=true)]
	internal class ICurrentTimeProviderInvoker : global::Java.Lang.Object, ICurrentTimeProvider {

		/// <summary>
		/// Resolved once for the type. Validate uses it for instance-of checks.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/common/CurrentTimeProvider");

		IntPtr class_ref;

		public ICurrentTimeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// frame. Promoting it to a global reference lets class_ref outlive the constructor,
			// and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICurrentTimeProviderInvoker); }
		}

		public static global::Bindings.FabricSdk.Services.Common.ICurrentTimeProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Common.ICurrentTimeProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.common.CurrentTimeProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip it, so the same global
			// reference is never freed twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getCurrentTimeMillis;
		#pragma warning disable 0169
		static Delegate GetGetCurrentTimeMillisHandler ()
		{
			if (cb_getCurrentTimeMillis == null)
				cb_getCurrentTimeMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentTimeMillis);
			return cb_getCurrentTimeMillis;
		}

		/// <summary>
		/// Entry point for calls from Java. It maps the Java receiver to its managed object without
		/// taking ownership of the handle, then returns that object's CurrentTimeMillis.
		/// </summary>
		static long n_GetCurrentTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Common.ICurrentTimeProvider __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Common.ICurrentTimeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentTimeMillis;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically, because each instance's class_ref may name a
		/// different concrete class. The "()J" descriptor means no arguments and a long result.
		/// </summary>
		IntPtr id_getCurrentTimeMillis;
		public unsafe long CurrentTimeMillis {
			get {
				if (id_getCurrentTimeMillis == IntPtr.Zero)
					id_getCurrentTimeMillis = JNIEnv.GetMethodID (class_ref, "getCurrentTimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getCurrentTimeMillis);
			}
		}

	}
}
