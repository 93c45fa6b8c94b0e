/*
 * Binds a Java interface that hands out Android SharedPreferences and their editors, plus
 * IPreferenceStoreInvoker, which wraps Java objects that implement it. C# calls go through the
 * invoker's Edit, Get and Save, which look up a JNI method ID on first use, cache it and call into
 * Java. Calls from Java into a C# implementation arrive at the static n_ methods, through
 * delegates that the Get...Handler methods build on first request. The invoker holds a global
 * reference to the object's Java class from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']"
	[Register ("io/fabric/sdk/android/services/persistence/PreferenceStore", "", "Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker")]
	public interface IPreferenceStore : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("edit", "()Landroid/content/SharedPreferences$Editor;", "GetEditHandler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		global::Android.Content.ISharedPreferencesEditor Edit ();

		[global::Android.Runtime.Register ("get", "()Landroid/content/SharedPreferences;", "GetGetHandler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		global::Android.Content.ISharedPreferences Get ();

		[global::Android.Runtime.Register ("save", "(Landroid/content/SharedPreferences$Editor;)Z", "GetSave_Landroid_content_SharedPreferences_Editor_Handler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		bool Save (global::Android.Content.ISharedPreferencesEditor editor);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is emitted for this class; it only
	/// wraps Java objects that already implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/persistence/PreferenceStore", DoNotGenerateAcw=true)]
	internal class IPreferenceStoreInvoker : global::Java.Lang.Object, IPreferenceStore {

		/// <summary>
		/// Resolved when the type is initialised and used only by Validate to check incoming
		/// handles; method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/persistence/PreferenceStore");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is created in the
		/// constructor, used for every method ID lookup and as ThresholdClass, and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IPreferenceStore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPreferenceStore> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle that does not implement the Java
		/// interface throws InvalidCastException before any wrapper owns the reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.persistence.PreferenceStore"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field so a second Dispose cannot
			// delete it twice; base.Dispose then handles the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPreferenceStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current native frame. It
			// is promoted to a global reference held in class_ref, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPreferenceStoreInvoker); }
		}

		#pragma warning disable 169
		/// <summary>
		/// Method ID cache where zero means not yet looked up. The first Edit call fills it and
		/// later calls reuse it. There is no lock, so concurrent first calls may each run
		/// GetMethodID.
		/// </summary>
		IntPtr id_edit;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']/method[@name='edit' and count(parameter)=0]"
		[Register ("edit", "()Landroid/content/SharedPreferences$Editor;", "GetEditHandler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		public unsafe global::Android.Content.ISharedPreferencesEditor Edit ()
		{
			if (id_edit == IntPtr.Zero) {
				id_edit = JNIEnv.GetMethodID (class_ref, "edit", "()Landroid/content/SharedPreferences$Editor;");
			}
#pragma warning restore 169
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// returned wrapper, so no explicit DeleteLocalRef is needed.
			return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferencesEditor> (JNIEnv.CallObjectMethod (Handle, id_edit), JniHandleOwnership.TransferLocalRef);
		}
			
#pragma warning disable 169
		IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Landroid/content/SharedPreferences;", "GetGetHandler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		public unsafe global::Android.Content.ISharedPreferences Get ()
		{
			if (id_get == IntPtr.Zero) {
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Landroid/content/SharedPreferences;");
			}
#pragma warning restore 169
			return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}
			
#pragma warning disable 169
		IntPtr id_save_Landroid_content_SharedPreferences_Editor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']/method[@name='save' and count(parameter)=1 and parameter[1]/@type='android.content.SharedPreferences.Editor']"
		[Register ("save", "(Landroid/content/SharedPreferences$Editor;)Z", "GetSave_Landroid_content_SharedPreferences_Editor_Handler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		public unsafe bool Save (global::Android.Content.ISharedPreferencesEditor editor)
		{
			if (id_save_Landroid_content_SharedPreferences_Editor_ == IntPtr.Zero) {
				id_save_Landroid_content_SharedPreferences_Editor_ = JNIEnv.GetMethodID (class_ref, "save", "(Landroid/content/SharedPreferences$Editor;)Z");
			}
#pragma warning restore 169

			// ToLocalJniHandle makes a fresh local reference for the editor, and the finally block
			// deletes it even if the Java call throws, so repeated saves do not pile up
			// references.
			IntPtr native_editor = JNIEnv.ToLocalJniHandle (editor);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_editor);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_save_Landroid_content_SharedPreferences_Editor_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_editor);
			}
		}
			
#pragma warning restore 169
		/// <summary>
		/// Cached delegate for Java-to-C# calls of edit. GetEditHandler is the connector text in
		/// the Register attributes, so renaming that method breaks callback registration.
		/// </summary>
		static Delegate cb_edit;
#pragma warning disable 169
		static Delegate GetEditHandler ()
		{
			if (cb_edit == null)
				cb_edit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Edit);
			return cb_edit;
		}

		/// <summary>
		/// Entry point when Java calls edit on a C# implementation. native__this is borrowed
		/// (DoNotTransfer), the managed object is found, and its Edit result goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Edit (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Persistence.IPreferenceStore __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Persistence.IPreferenceStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Edit ());
		}
#pragma warning restore 169

		static Delegate cb_get;
#pragma warning disable 169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Persistence.IPreferenceStore __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Persistence.IPreferenceStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 169

		static Delegate cb_save_Landroid_content_SharedPreferences_Editor_;
#pragma warning disable 169
		static Delegate GetSave_Landroid_content_SharedPreferences_Editor_Handler ()
		{
			if (cb_save_Landroid_content_SharedPreferences_Editor_ == null)
				cb_save_Landroid_content_SharedPreferences_Editor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Save_Landroid_content_SharedPreferences_Editor_);
			return cb_save_Landroid_content_SharedPreferences_Editor_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, hence DoNotTransfer for the this
		/// object and the editor; the bool result returns directly as the Java boolean.
		/// </summary>
		static bool n_Save_Landroid_content_SharedPreferences_Editor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_editor)
		{
			global::Bindings.FabricSdk.Services.Persistence.IPreferenceStore __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Persistence.IPreferenceStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ISharedPreferencesEditor editor = global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferencesEditor> (native_editor, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Save (editor);
			return __ret;
		}
#pragma warning restore 169

	}

}
