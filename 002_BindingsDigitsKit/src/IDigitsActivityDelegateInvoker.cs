/*
 * Wraps a Java com.digits.sdk.android.DigitsActivityDelegate as a managed IDigitsActivityDelegate
 * and bridges four of its members: getLayoutId, init(Activity, Bundle), isValid(Bundle) and
 * onActivityResult(int, int, Activity). LayoutId is the member that calls outward: it resolves
 * getLayoutId on the stored class reference and calls it on the wrapped Java object. The other
 * direction uses static n_ methods, each reached through a Get...Handler that creates and caches
 * its delegate; these methods look up the managed peer for the Java this, wrap object arguments
 * without taking their references, and pass primitive ints and the bool result through unchanged.
 * Construction validates the handle and keeps a global class reference until Dispose.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.OS;
using Bindings.DigitsKit;

namespace Bindings.DigitsKit {
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsActivityDelegate", DoNotGenerateAcw=true)]
	internal partial class IDigitsActivityDelegateInvoker : global::Java.Lang.Object, IDigitsActivityDelegate {
		/// <summary>
		/// Global reference to the object's runtime class; LayoutId needs it for method lookup, so
		/// it has to outlive every call made before Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle is type-checked before the base constructor takes it, so an object of the
		/// wrong Java type throws InvalidCastException instead of being wrapped.
		/// </summary>
		public IDigitsActivityDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is turned into a global reference and freed
			// right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDigitsActivityDelegateInvoker); }
		}

		public static IDigitsActivityDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDigitsActivityDelegate> (handle, transfer);
		}

		/// <summary>
		/// Uses java_class_ref from type initialization; the thrown message shows both the actual
		/// and the expected Java class names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.digits.sdk.android.DigitsActivityDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is typed Func returning int so the layout ID goes back to Java; it is built
		/// once and cached.
		/// </summary>
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			return cb_getLayoutId;
		}

		/// <summary>
		/// Reads LayoutId on the managed peer of the Java caller and returns it to Java.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IDigitsActivityDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LayoutId;
		}
#pragma warning restore 0169

		IntPtr id_getLayoutId;
		public int LayoutId {
			get {
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLayoutId);
			}
		}

		static Delegate cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Four-argument Action: the JNI environment, the Java this, the Activity and the Bundle.
		/// </summary>
		static Delegate GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_init_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Activity_Landroid_os_Bundle_);
			return cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Both the Activity and the Bundle are wrapped with DoNotTransfer, so their references
		/// stay owned by the Java caller.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IDigitsActivityDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_init_Landroid_app_Activity_Landroid_os_Bundle_;

		static Delegate cb_isValid_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Func returning bool, so the managed IsValid result goes back to Java as the return
		/// value.
		/// </summary>
		static Delegate GetIsValid_Landroid_os_Bundle_Handler ()
		{
			if (cb_isValid_Landroid_os_Bundle_ == null)
				cb_isValid_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Landroid_os_Bundle_);
			return cb_isValid_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle argument, asks the managed peer whether it is valid, and returns the
		/// answer to Java.
		/// </summary>
		static bool n_IsValid_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IDigitsActivityDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isValid_Landroid_os_Bundle_;

		static Delegate cb_onActivityResult_IILandroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// The two int parameters travel by value in the delegate signature; only the Activity
		/// arrives as a handle.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_app_Activity_Handler ()
		{
			if (cb_onActivityResult_IILandroid_app_Activity_ == null)
				cb_onActivityResult_IILandroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_app_Activity_);
			return cb_onActivityResult_IILandroid_app_Activity_;
		}

		/// <summary>
		/// p0 and p1 reach OnActivityResult unchanged; only p2 is wrapped as an Activity.
		/// </summary>
		static void n_OnActivityResult_IILandroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.IDigitsActivityDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onActivityResult_IILandroid_app_Activity_;

		/// <summary>
		/// Resolved once when the type initializes; Validate checks every handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/digits/sdk/android/DigitsActivityDelegate");
	}
}
