/*
 * Wraps a Java ConfigurationService so managed code can call its configuration method, which
 * returns a Retrofit Call. It also lets Java call a managed implementation of the same method.
 * Calls from managed code resolve the Java method ID on the wrapped object's class once and then
 * invoke it virtually. Calls from Java pass through a cached delegate into n_Configuration. The
 * constructor rejects handles that do not implement the interface and holds the object's class as
 * a global reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.TwitterSdk.Core.Services {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core.services']/interface[@name='ConfigurationService']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/services/ConfigurationService", DoNotGenerateAcw=true)]
	internal class IConfigurationServiceInvoker : global::Java.Lang.Object, IConfigurationService {

		IntPtr class_ref;

		public IConfigurationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is held globally because the method ID lookup in Configuration runs later,
			// outside the frame where this local reference is valid.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigurationServiceInvoker); }
		}

		public static new IConfigurationService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.TwitterSdk.Core.Services.IConfigurationService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.twitter.sdk.android.core.services.ConfigurationService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete prevents a repeated Dispose from releasing the
			// same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_configuration;
#pragma warning disable 0169
		static Delegate GetConfigurationHandler ()
		{
			if (cb_configuration == null)
				cb_configuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Configuration);
			return cb_configuration;
		}

		/// <summary>
		/// The target is wrapped with DoNotTransfer because Java still owns that reference. The
		/// Call returned by the managed method goes back as a new local reference.
		/// </summary>
		static IntPtr n_Configuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Services.IConfigurationService __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Services.IConfigurationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Configuration ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_configuration;
		public unsafe global::Square.Retrofit2.ICall Configuration ()
		{
			// The method ID is cached per instance and resolved against class_ref, so this lookup
			// depends on class_ref still being set, which Dispose ends.
			if (id_configuration == IntPtr.Zero)
				id_configuration = JNIEnv.GetMethodID (class_ref, "configuration", "()Lretrofit2/Call;");
			try {
				// TransferLocalRef hands the local reference from CallObjectMethod to the ICall
				// wrapper, so no separate delete follows.
				return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.ICall> (JNIEnv.CallObjectMethod (Handle, id_configuration), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/services/ConfigurationService");
	}
}
