/*
 * Binds the Java Identifiable interface, which exposes a long Id getter. IIdentifiableInvoker
 * wraps any Java object that implements the interface. Managed reads of Id call that object's own
 * getId through JNI, and Java calls into a managed implementation arrive through n_GetId.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/interface[@name='Identifiable']"
	[Register ("com/twitter/sdk/android/core/models/Identifiable", "", "Bindings.TwitterSdk.Core.Models.IIdentifiableInvoker")]
	public partial interface IIdentifiable : IJavaObject {

		long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/interface[@name='Identifiable']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler:Bindings.TwitterSdk.Core.Models.IIdentifiableInvoker, TwitterCore.Platform")] get;
		}
	}

	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/Identifiable", DoNotGenerateAcw=true)]
	internal partial class IIdentifiableInvoker : global::Java.Lang.Object, IIdentifiable {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Identifiable");

		IntPtr class_ref;

		public IIdentifiableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// Uses the wrapped object's concrete class rather than the interface. It is promoted
			// to a global reference because a local one would become invalid once this native
			// frame returns, and the temporary local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IIdentifiableInvoker); }
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Wraps native__this without taking ownership and returns the managed Id, so Java sees
		/// whatever a managed implementation reports.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Models.IIdentifiable __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.IIdentifiable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// This field is per instance because class_ref can differ with each wrapped object's
		/// class. It is filled on the first read of Id.
		/// </summary>
		IntPtr id_getId;
		public unsafe long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// Always a plain virtual call, with no ThresholdType check. The ()J signature
				// returns a 64-bit jlong.
				return JNIEnv.CallLongMethod (Handle, id_getId);
			}
		}
	}
}
