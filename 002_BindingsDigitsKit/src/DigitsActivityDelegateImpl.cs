/*
 * Binds the abstract Java DigitsActivityDelegateImpl, which sets up an activity from a Bundle,
 * checks a Bundle, reports a layout id, handles activity results and wires an edit-phone-number
 * link. Each Java method has a static delegate field, a lazy getter named in a Register attribute,
 * and an n_ entry point. When a managed subclass overrides a method, Java reaches it through that
 * entry point, which wraps the raw JNI handles as managed peers and forwards the call. The invoker
 * subclass covers the other direction, calling getLayoutId on Java objects whose concrete class
 * has no managed binding. Both directions share the cached class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActivityDelegateImpl']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsActivityDelegateImpl", DoNotGenerateAcw=true)]
	internal abstract partial class DigitsActivityDelegateImpl : global::Java.Lang.Object, global::Bindings.DigitsKit.IDigitsActivityDelegate {
		protected DigitsActivityDelegateImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the wrapped callback so the delegate is built at most once and then reused.
		/// </summary>
		static Delegate cb_onActivityResult_IILandroid_app_Activity_;
		static IntPtr id_onActivityResult_IILandroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in a Register attribute whenever it
		/// needs Java's onActivityResult to reach managed code.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_app_Activity_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the entry point so that a managed exception is
			// routed through the runtime and does not unwind into Java frames unhandled.
			if (cb_onActivityResult_IILandroid_app_Activity_ == null)
				cb_onActivityResult_IILandroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_app_Activity_);
			return cb_onActivityResult_IILandroid_app_Activity_;
		}

		/// <summary>
		/// Java passes both int arguments as plain values, and only the object arguments need to be
		/// wrapped.
		/// </summary>
		static void n_OnActivityResult_IILandroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// DoNotTransfer wraps the incoming reference without taking ownership of it, because
			// the JNI frame owns the local reference and frees it when the call returns.
			global::Bindings.DigitsKit.DigitsActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity argument is looked up or wrapped as a managed peer in the same way, so
			// the managed override receives a usable Activity object.
			global::Android.App.Activity p2 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_;
		static IntPtr id_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_Handler ()
		{
			if (cb_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_ == null)
				cb_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_);
			return cb_setUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts three object references: two are wrapped as managed peers, and the Java string
		/// is copied into a managed string.
		/// </summary>
		static void n_SetUpEditPhoneNumberLink_Landroid_app_Activity_Lcom_digits_sdk_android_internal_LinkTextView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Bindings.DigitsKit.DigitsActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.Internal.LinkTextView p1 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.LinkTextView> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the characters into a managed string, so the managed method
			// never keeps the Java string reference.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetUpEditPhoneNumberLink (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for init, which the abstract Init method declares below.
		/// </summary>
		static Delegate cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_init_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_init_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Activity_Landroid_os_Bundle_);
			return cb_init_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Lets Java's init reach the managed Init override, with the Activity and Bundle converted
		/// to their managed peers.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Bindings.DigitsKit.DigitsActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for isValid, so Java can ask a managed subclass whether a Bundle is
		/// acceptable.
		/// </summary>
		static Delegate cb_isValid_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetIsValid_Landroid_os_Bundle_Handler ()
		{
			if (cb_isValid_Landroid_os_Bundle_ == null)
				cb_isValid_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Landroid_os_Bundle_);
			return cb_isValid_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The managed bool goes straight back to Java as the jboolean result of isValid.
		/// </summary>
		static bool n_IsValid_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.DigitsActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for getLayoutId, which maps to the read-only LayoutId property.
		/// </summary>
		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			return cb_getLayoutId;
		}

		/// <summary>
		/// Java's getLayoutId has no arguments, so the entry point only has to resolve the instance
		/// and read its property.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsActivityDelegateImpl __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsActivityDelegateImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java unchanged, so a managed subclass must return a real layout
			// resource id for the Java caller to use.
			return __this.LayoutId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActivityDelegateImpl']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("init", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetInit_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public abstract void Init (global::Android.App.Activity p0, global::Android.OS.Bundle p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActivityDelegateImpl']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("isValid", "(Landroid/os/Bundle;)Z", "GetIsValid_Landroid_os_Bundle_Handler")]
		public abstract bool IsValid (global::Android.OS.Bundle p0);

		/// <summary>
		/// An abstract property rather than a method, because the Java getter takes no arguments;
		/// the Register attribute on get ties it to getLayoutId.
		/// </summary>
		public abstract int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActivityDelegateImpl']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get;
		}

		/// <summary>
		/// Holds the class reference once FindClass has looked it up, so later reads of class_ref
		/// return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks up the Java class on first use and stores it in
				// java_class_handle; later calls take the stored value.
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsActivityDelegateImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold class and type together tell the binding which Java class and which managed
		/// type mark the end of bound calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsActivityDelegateImpl); }
		}
	}

	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsActivityDelegateImpl", DoNotGenerateAcw=true)]
	internal partial class DigitsActivityDelegateImplInvoker : DigitsActivityDelegateImpl {
		/// <summary>
		/// The runtime uses this constructor to wrap a Java handle whose concrete class has no
		/// managed binding.
		/// </summary>
		public DigitsActivityDelegateImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override Type ThresholdType { get { return typeof (DigitsActivityDelegateImplInvoker); } }

		static IntPtr id_getLayoutId;

		/// <summary>
		/// Implements the abstract LayoutId by calling Java's getLayoutId on the wrapped object.
		/// </summary>
		public override unsafe int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsActivityDelegateImpl']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				// Looks up the method id once and stores it in a static field for later reads.
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				try {

					// Calls getLayoutId virtually, so the Java object's own override decides the
					// value returned.
					return JNIEnv.CallIntMethod (Handle, id_getLayoutId);
				} finally {
				}
			}
		}

		static IntPtr id_init_Landroid_app_Activity_Landroid_os_Bundle_;
		static IntPtr id_isValid_Landroid_os_Bundle_;
	}

}
