/*
 * Exposes a Java loader-callbacks class to C# through JNI. The constructor creates the Java
 * object, the Adapter property reads and writes that object's "adapter" field, and the static n_*
 * methods let Java invoke OnCreateLoader, OnLoadFinished and OnLoaderReset on the managed wrapper.
 * Field, constructor and class handles are looked up on first use and cached in static fields. All
 * lookups resolve against class_ref, which caches the Java class in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk']/class[@name='DigitsContactsCursorLoaderCallbacks']"
	[global::Android.Runtime.Register ("com/digits/sdk/DigitsContactsCursorLoaderCallbacks", DoNotGenerateAcw=true)]
	public partial class DigitsContactsCursorLoaderCallbacks : global::Java.Lang.Object, global::Android.App.LoaderManager.ILoaderCallbacks {
		
		/// <summary>
		/// JNI field ID for "adapter", shared by the getter and setter; IntPtr.Zero means it has
		/// not been looked up yet.
		/// </summary>
		static IntPtr adapter_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.digits.sdk']/class[@name='DigitsContactsCursorLoaderCallbacks']/field[@name='adapter']"
		[Register ("adapter")]
		protected DigitsCursorAdapter Adapter {
			get {
				if (adapter_jfieldId == IntPtr.Zero)
					adapter_jfieldId = JNIEnv.GetFieldID (class_ref, "adapter", "Lcom/digits/sdk/android/DigitsCursorAdapter;");
				// GetObjectField returns a local reference, and TransferLocalRef gives the
				// returned wrapper ownership of it, so it is not deleted here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, adapter_jfieldId);
				return global::Java.Lang.Object.GetObject<DigitsCursorAdapter> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (adapter_jfieldId == IntPtr.Zero)
					adapter_jfieldId = JNIEnv.GetFieldID (class_ref, "adapter", "Lcom/digits/sdk/android/DigitsCursorAdapter;");
				// The value is turned into a temporary local reference, which the finally block
				// deletes even if SetField throws, so references do not accumulate across repeated
				// sets.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, adapter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		internal static IntPtr java_class_handle;
		
		static IntPtr id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsCursorAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk']/class[@name='DigitsContactsCursorLoaderCallbacks']/constructor[@name='DigitsContactsCursorLoaderCallbacks' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.digits.sdk.android.DigitsCursorAdapter']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsCursorAdapter;)V", "")]
		public unsafe DigitsContactsCursorLoaderCallbacks (global::Android.Content.Context p0, DigitsCursorAdapter p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For a managed subclass, the Java object is created from the runtime type rather than
			// from this class, so the subclass's own Java counterpart is instantiated; the
			// constructor ID is not cached on this path.
			if (GetType () != typeof (DigitsContactsCursorLoaderCallbacks)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsCursorAdapter;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsCursorAdapter;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The constructor ID is cached after the first exact-type construction, so later
			// instances skip the GetMethodID lookup.
			if (id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsCursorAdapter_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsCursorAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsCursorAdapter;)V");
			// Allocation and the constructor call are split, and the handle is bound in between,
			// so the managed wrapper is already attached when the Java constructor runs.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsCursorAdapter_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsCursorAdapter_, new JValue (p0), new JValue (p1));
		}
		
		static Delegate cb_onCreateLoader_ILandroid_os_Bundle_;
		#pragma warning disable 0169
		/// <summary>
		/// The native-callable delegate is built once and cached, so every request returns the same
		/// wrapper around n_OnCreateLoader_ILandroid_os_Bundle_.
		/// </summary>
		static Delegate GetOnCreateLoader_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onCreateLoader_ILandroid_os_Bundle_ == null)
				cb_onCreateLoader_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnCreateLoader_ILandroid_os_Bundle_);
			return cb_onCreateLoader_ILandroid_os_Bundle_;
		}
		
		/// <summary>
		/// Entry point from Java: the this pointer and Bundle are wrapped with DoNotTransfer
		/// because Java still owns those references, and the managed result is returned as a new
		/// local reference for the Java caller.
		/// </summary>
		static IntPtr n_OnCreateLoader_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_args)
		{
			DigitsContactsCursorLoaderCallbacks __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.DigitsContactsCursorLoaderCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle args = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateLoader (id, args));
			return __ret;
		}
#pragma warning restore 0169
		
		static IntPtr id_onCreateLoader_ILandroid_os_Bundle_;
		static Delegate cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as for OnCreateLoader, with a void signature taking the
		/// loader and the data object.
		/// </summary>
		static Delegate GetOnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ == null)
				cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_);
			return cb_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		}
		
		/// <summary>
		/// The data argument is wrapped as a plain Java.Lang.Object, so the handler receives an
		/// untyped result and must cast it to the type it needs.
		/// </summary>
		static void n_OnLoadFinished_Landroid_content_Loader_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader, IntPtr native_data)
		{
			DigitsContactsCursorLoaderCallbacks __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.DigitsContactsCursorLoaderCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<Android.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinished (loader, data);
		}
#pragma warning restore 0169
		
		static IntPtr id_onLoadFinished_Landroid_content_Loader_Ljava_lang_Object_;
		
		/// <summary>
		/// Mirrors the Java constant; its value is the literal key "matched_phone_numbers".
		/// </summary>
		[Register ("EXTRA_IN_APP_USERS")]
		public const string ExtraInAppUsers = "matched_phone_numbers";
		static Delegate cb_onLoaderReset_Landroid_content_Loader_;
		#pragma warning disable 0169
		static Delegate GetOnLoaderReset_Landroid_content_Loader_Handler ()
		{
			if (cb_onLoaderReset_Landroid_content_Loader_ == null)
				cb_onLoaderReset_Landroid_content_Loader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoaderReset_Landroid_content_Loader_);
			return cb_onLoaderReset_Landroid_content_Loader_;
		}
		
		/// <summary>
		/// Unwraps the this pointer and the loader without taking ownership, then forwards the call
		/// to OnLoaderReset.
		/// </summary>
		static void n_OnLoaderReset_Landroid_content_Loader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
		{
			DigitsContactsCursorLoaderCallbacks __this = global::Java.Lang.Object.GetObject<Bindings.DigitsKit.DigitsContactsCursorLoaderCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Loader loader = global::Java.Lang.Object.GetObject<Android.Content.Loader> (native_loader, JniHandleOwnership.DoNotTransfer);
			__this.OnLoaderReset (loader);
		}
#pragma warning restore 0169
		
		static IntPtr id_onLoaderReset_Landroid_content_Loader_;
		
		internal static IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle through the ref
				// argument, so the lookup is reused on later reads.
				return JNIEnv.FindClass ("com/digits/sdk/DigitsContactsCursorLoaderCallbacks", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Tells the runtime which Java class and managed type this binding represents when
		/// deciding how calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsContactsCursorLoaderCallbacks); }
		}
		
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected DigitsContactsCursorLoaderCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
