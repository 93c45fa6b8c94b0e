/*
 * Exposes the limit, remaining and reset values of a Java TwitterRateLimit object as read-only
 * managed properties, each backed by a JNI getter call. The class reference and method IDs are
 * looked up once and cached in static fields. The n_ callbacks, reached through the delegates
 * named in each Register attribute, let Java read managed overrides of the same properties.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/TwitterRateLimit", DoNotGenerateAcw=true)]
	public class TwitterRateLimit : global::Java.Lang.Object {

		static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached reference
		/// afterwards, so every getter's method lookup shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterRateLimit", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterRateLimit); }
		}

		protected TwitterRateLimit (IntPtr ptr, JniHandleOwnership transfer) : base (ptr, transfer)
		{}

		static Delegate cb_getLimit;
#pragma warning disable 0169
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimit);
			return cb_getLimit;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Limit: the object for native__this is
		/// looked up without taking over that reference, and the int is returned as is.
		/// </summary>
		static int n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			TwitterRateLimit __this = global::Java.Lang.Object.GetObject<TwitterRateLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Limit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLimit with signature "()I", meaning no arguments and a 32-bit int
		/// result; zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id_getLimit;
		public virtual unsafe int Limit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterRateLimit']/method[@name='getLimit' and count(parameter)=0]"
			[Register ("getLimit", "()I", "GetGetLimitHandler")]
			get {
				if (id_getLimit == IntPtr.Zero)
					id_getLimit = JNIEnv.GetMethodID (class_ref, "getLimit", "()I");
				try {

					// A plain virtual call is used when the runtime type is exactly
					// TwitterRateLimit. For a managed subclass, the Java method is called
					// nonvirtually on ThresholdClass, so an override that calls base does not loop
					// back through n_GetLimit.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLimit);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLimit", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getRemaining;
#pragma warning disable 0169
		static Delegate GetGetRemainingHandler ()
		{
			if (cb_getRemaining == null)
				cb_getRemaining = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRemaining);
			return cb_getRemaining;
		}

		static int n_GetRemaining (IntPtr jnienv, IntPtr native__this)
		{
			TwitterRateLimit __this = global::Java.Lang.Object.GetObject<TwitterRateLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Remaining;
		}
#pragma warning restore 0169

		static IntPtr id_getRemaining;
		public virtual unsafe int Remaining {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterRateLimit']/method[@name='getRemaining' and count(parameter)=0]"
			[Register ("getRemaining", "()I", "GetGetRemainingHandler")]
			get {
				if (id_getRemaining == IntPtr.Zero)
					id_getRemaining = JNIEnv.GetMethodID (class_ref, "getRemaining", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRemaining);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemaining", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getReset;
#pragma warning disable 0169
		static Delegate GetGetResetHandler ()
		{
			if (cb_getReset == null)
				cb_getReset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReset);
			return cb_getReset;
		}

		static long n_GetReset (IntPtr jnienv, IntPtr native__this)
		{
			TwitterRateLimit __this = global::Java.Lang.Object.GetObject<TwitterRateLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Reset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reset uses the "()J" signature, so unlike Limit and Remaining it is read with the long
		/// JNI calls.
		/// </summary>
		static IntPtr id_getReset;
		public virtual unsafe long Reset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterRateLimit']/method[@name='getReset' and count(parameter)=0]"
			[Register ("getReset", "()J", "GetGetResetHandler")]
			get {
				if (id_getReset == IntPtr.Zero)
					id_getReset = JNIEnv.GetMethodID (class_ref, "getReset", "()J");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getReset);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReset", "()J"));
				} finally {
				}
			}
		}

	}
}
