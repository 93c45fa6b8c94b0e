/*
 * Gives managed code an abstract base for a Java class with three abstract members, and lets Java
 * call back into managed subclasses that implement them. Each member is paired with a static
 * handler getter named in its Register attribute; the getter builds and caches a JNI-callable
 * delegate. That delegate's target finds the managed peer of the calling Java object, runs the
 * member, and turns the result into a JNI reference for Java. The class reference is found by name
 * through JNIEnv.FindClass and kept in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.fabric.sdk.android']/class[@name='Kit']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/Kit", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Result"})]
	public abstract partial class Kit : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/fabric/sdk/android/Kit", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Kit); }
		}

		protected Kit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		// Creates the delegate on the first request and keeps it in cb_getIdentifier, so every
		// later request hands back the same instance.
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI reference to the Java object belongs to the caller, so the
			// lookup must not take it over or release it.
			global::Bindings.FabricSdk.Kit __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Kit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, and its handle is returned to Java as
			// the getIdentifier result.
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		public abstract string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/class[@name='Kit']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")] get;
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Kit __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Kit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		public abstract string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/class[@name='Kit']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")] get;
		}

		static Delegate cb_doInBackground;
#pragma warning disable 0169
		static Delegate GetDoInBackgroundHandler ()
		{
			if (cb_doInBackground == null)
				cb_doInBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoInBackground);
			return cb_doInBackground;
		}

		static IntPtr n_DoInBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Kit __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Kit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed result in a new local JNI reference, which the Java caller
			// receives as the doInBackground return value.
			return JNIEnv.ToLocalJniHandle (__this.DoInBackground ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/class[@name='Kit']/method[@name='doInBackground' and count(parameter)=0]"
		[Register ("doInBackground", "()Ljava/lang/Object;", "GetDoInBackgroundHandler")]
		protected abstract global::Java.Lang.Object DoInBackground ();
	}
}
