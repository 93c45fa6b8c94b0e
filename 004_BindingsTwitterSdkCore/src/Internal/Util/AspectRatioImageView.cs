/*
 * Binds a Java ImageView subclass that has a settable aspect ratio and a read-only
 * dimension-to-adjust value. Managed code reads and writes these through virtual properties that
 * call the Java getter and setter over JNI. In the other direction, Java calls reach managed code:
 * each Get...Handler builds a delegate once around an n_ method, which resolves the managed peer
 * and forwards to the property. When this peer is a managed subclass, the properties call the Java
 * methods non-virtually on the bound class, so an override that calls the base property reaches
 * the Java implementation instead of looping back into itself.
 */
using System;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Internal.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.util']/class[@name='AspectRatioImageView']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/util/AspectRatioImageView", DoNotGenerateAcw=true)]
	public class AspectRatioImageView : global::Android.Widget.ImageView {

		/// <summary>
		/// Class reference, looked up by FindClass on the first read of class_ref and cached here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/util/AspectRatioImageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AspectRatioImageView); }
		}

		/// <summary>
		/// Wraps an existing Java view; transfer decides who owns the given reference.
		/// </summary>
		protected AspectRatioImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Delegate for the getAspectRatio callback, created on the first request.
		/// </summary>
		static Delegate cb_getAspectRatio;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first.
		/// </summary>
		static Delegate GetGetAspectRatioHandler ()
		{
			if (cb_getAspectRatio == null)
				cb_getAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAspectRatio);
			return cb_getAspectRatio;
		}

		/// <summary>
		/// Java-to-managed bridge: resolves the peer without taking the handle and returns the
		/// managed property, which may be a subclass override.
		/// </summary>
		static double n_GetAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			AspectRatioImageView __this = global::Java.Lang.Object.GetObject<AspectRatioImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AspectRatio;
		}
#pragma warning restore 0169

		static Delegate cb_setAspectRatio_D;
#pragma warning disable 0169
		static Delegate GetSetAspectRatio_DHandler ()
		{
			if (cb_setAspectRatio_D == null)
				cb_setAspectRatio_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAspectRatio_D);
			return cb_setAspectRatio_D;
		}

		/// <summary>
		/// Setter bridge: the double arrives by value, so nothing needs converting or releasing.
		/// </summary>
		static void n_SetAspectRatio_D (IntPtr jnienv, IntPtr native__this, double aspectRatio)
		{
			AspectRatioImageView __this = global::Java.Lang.Object.GetObject<AspectRatioImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AspectRatio = aspectRatio;
		}
#pragma warning restore 0169

		static IntPtr id_getAspectRatio;
		static IntPtr id_setAspectRatio_D;
		/// <summary>
		/// The getter and setter each keep their own lazily looked-up method ID.
		/// </summary>
		public virtual unsafe double AspectRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.util']/class[@name='AspectRatioImageView']/method[@name='getAspectRatio' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAspectRatio", "()D", "GetGetAspectRatioHandler")]
			get {
				// Looked up on the first get only.
				if (id_getAspectRatio == IntPtr.Zero)
					id_getAspectRatio = JNIEnv.GetMethodID (class_ref, "getAspectRatio", "()D");
				try {
					// For the exact bound type this is a normal virtual call. For a subclass, the
					// call goes non-virtually to the bound class's getAspectRatio, so the managed
					// override is not entered again. The method ID on that path is looked up on
					// every call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getAspectRatio);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAspectRatio", "()D"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.util']/class[@name='AspectRatioImageView']/method[@name='setAspectRatio' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setAspectRatio", "(D)V", "GetSetAspectRatio_DHandler")]
			set {
				// Looked up on the first set only.
				if (id_setAspectRatio_D == IntPtr.Zero)
					id_setAspectRatio_D = JNIEnv.GetMethodID (class_ref, "setAspectRatio", "(D)V");
				try {
					// Uses the same dispatch choice as the getter; JValue carries the double
					// across JNI.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAspectRatio_D, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAspectRatio", "(D)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getDimensionToAdjust;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getDimensionToAdjust callback delegate once and reuses it.
		/// </summary>
		static Delegate GetGetDimensionToAdjustHandler ()
		{
			if (cb_getDimensionToAdjust == null)
				cb_getDimensionToAdjust = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDimensionToAdjust);
			return cb_getDimensionToAdjust;
		}

		/// <summary>
		/// Returns the managed DimensionToAdjust to Java, so an override of the property also
		/// answers Java callers.
		/// </summary>
		static int n_GetDimensionToAdjust (IntPtr jnienv, IntPtr native__this)
		{
			AspectRatioImageView __this = global::Java.Lang.Object.GetObject<AspectRatioImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DimensionToAdjust;
		}
#pragma warning restore 0169

		static IntPtr id_getDimensionToAdjust;
		/// <summary>
		/// Read-only: only the Java getter is bound here.
		/// </summary>
		public virtual unsafe int DimensionToAdjust {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.util']/class[@name='AspectRatioImageView']/method[@name='getDimensionToAdjust' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDimensionToAdjust", "()I", "GetGetDimensionToAdjustHandler")]
			get {
				if (id_getDimensionToAdjust == IntPtr.Zero)
					id_getDimensionToAdjust = JNIEnv.GetMethodID (class_ref, "getDimensionToAdjust", "()I");
				try {
					// Same rule: a virtual call for the exact type and a non-virtual call to the
					// bound class for subclasses.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDimensionToAdjust);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimensionToAdjust", "()I"));
				} finally {
				}
			}
		}
	}
}
