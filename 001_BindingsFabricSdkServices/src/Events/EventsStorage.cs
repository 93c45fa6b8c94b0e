/*
 * Lets managed code call a Java object that implements the io.fabric EventsStorage interface
 * through JNI. It also exposes static n_ callbacks that let Java calls reach a managed
 * IEventsStorage. The constructor checks the handle's class and then pins a global reference to
 * the object's runtime class. Every member looks up its JNI method ID against that class on first
 * use and caches it in a per-instance field. Arguments are turned into JNI local references before
 * each call and deleted afterwards. Object results are taken with TransferLocalRef, so the
 * returned managed wrapper owns the reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.IO;
using Java.Lang;

namespace Bindings.FabricSdk.Services.Events
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']"
	[global::Android.Runtime.Register("io/fabric/sdk/android/services/events/EventsStorage", DoNotGenerateAcw=true)]
	internal partial class IEventsStorageInvoker : global::Java.Lang.Object, IEventsStorage {

		/// <summary>
		/// Static, so the interface class is looked up once for the type; only Validate uses it,
		/// for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventsStorage");
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be a concrete
		/// class rather than the interface; all method IDs in this wrapper are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the base object takes ownership of it.
		/// </summary>
		public IEventsStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. Promoting it to a global reference lets it outlive this call. Deleting the
			// local one right away keeps the local reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes the pinned runtime class and this wrapper type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventsStorageInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IEventsStorage; transfer
		/// decides whether ownership of the passed reference moves to the result.
		/// </summary>
		public static new IEventsStorage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventsStorage> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of EventsStorage, so it can sit
		/// inline in the constructor chain.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.EventsStorage"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef rather
		/// than freeing the same reference twice; the base object is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the delegate Java uses to call the managed getter. It stays null until its handler
		/// getter first runs, and that single instance is reused afterwards.
		/// </summary>
		static Delegate cb_getAllFilesInRollOverDirectory;
		static Delegate GetGetAllFilesInRollOverDirectoryHandler ()
		{
			if (cb_getAllFilesInRollOverDirectory == null)
				cb_getAllFilesInRollOverDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllFilesInRollOverDirectory);
			return cb_getAllFilesInRollOverDirectory;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI caller owns native__this; the managed list is
		/// converted to a new local reference, which is what Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAllFilesInRollOverDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Java.IO.File>.ToLocalJniHandle (__this.AllFilesInRollOverDirectory);
		}

		/// <summary>
		/// Method ID cache, zero until the first call; it is per instance because it is resolved
		/// against the per-instance class_ref.
		/// </summary>
		IntPtr id_getAllFilesInRollOverDirectory;
		public IList<Java.IO.File> AllFilesInRollOverDirectory {
			get {
				if (id_getAllFilesInRollOverDirectory == IntPtr.Zero)
					id_getAllFilesInRollOverDirectory = JNIEnv.GetMethodID (class_ref, "getAllFilesInRollOverDirectory", "()Ljava/util/List;");
				// CallObjectMethod yields a local reference; TransferLocalRef hands it to the
				// JavaList wrapper, so this getter does not delete it itself.
				return JavaList<Java.IO.File>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllFilesInRollOverDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isWorkingFileEmpty;
		static Delegate GetIsWorkingFileEmptyHandler ()
		{
			if (cb_isWorkingFileEmpty == null)
				cb_isWorkingFileEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWorkingFileEmpty);
			return cb_isWorkingFileEmpty;
		}

		static bool n_IsWorkingFileEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWorkingFileEmpty;
		}

		IntPtr id_isWorkingFileEmpty;
		public bool IsWorkingFileEmpty {
			get {
				if (id_isWorkingFileEmpty == IntPtr.Zero)
					id_isWorkingFileEmpty = JNIEnv.GetMethodID (class_ref, "isWorkingFileEmpty", "()Z");
				// The JNI signature "()Z" returns a Java boolean, which CallBooleanMethod maps
				// straight to a managed bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isWorkingFileEmpty);
			}
		}

		static Delegate cb_getRollOverDirectory;
		static Delegate GetGetRollOverDirectoryHandler ()
		{
			if (cb_getRollOverDirectory == null)
				cb_getRollOverDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRollOverDirectory);
			return cb_getRollOverDirectory;
		}

		static IntPtr n_GetRollOverDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RollOverDirectory);
		}

		IntPtr id_getRollOverDirectory;
		public Java.IO.File RollOverDirectory {
			get {
				if (id_getRollOverDirectory == IntPtr.Zero)
					id_getRollOverDirectory = JNIEnv.GetMethodID (class_ref, "getRollOverDirectory", "()Ljava/io/File;");
				// The returned java.io.File local reference is wrapped with TransferLocalRef, so
				// the wrapper becomes its owner.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getRollOverDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWorkingDirectory;
		static Delegate GetGetWorkingDirectoryHandler ()
		{
			if (cb_getWorkingDirectory == null)
				cb_getWorkingDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWorkingDirectory);
			return cb_getWorkingDirectory;
		}

		static IntPtr n_GetWorkingDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WorkingDirectory);
		}

		IntPtr id_getWorkingDirectory;
		public Java.IO.File WorkingDirectory {
			get {
				if (id_getWorkingDirectory == IntPtr.Zero)
					id_getWorkingDirectory = JNIEnv.GetMethodID (class_ref, "getWorkingDirectory", "()Ljava/io/File;");
				// Same lookup-then-call pattern as RollOverDirectory, but against the
				// getWorkingDirectory method ID.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getWorkingDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWorkingFileUsedSizeInBytes;
		static Delegate GetGetWorkingFileUsedSizeInBytesHandler ()
		{
			if (cb_getWorkingFileUsedSizeInBytes == null)
				cb_getWorkingFileUsedSizeInBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWorkingFileUsedSizeInBytes);
			return cb_getWorkingFileUsedSizeInBytes;
		}

		static int n_GetWorkingFileUsedSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorkingFileUsedSizeInBytes;
		}

		IntPtr id_getWorkingFileUsedSizeInBytes;
		public int WorkingFileUsedSizeInBytes {
			get {
				if (id_getWorkingFileUsedSizeInBytes == IntPtr.Zero)
					id_getWorkingFileUsedSizeInBytes = JNIEnv.GetMethodID (class_ref, "getWorkingFileUsedSizeInBytes", "()I");
				// Signature "()I" returns a 32-bit Java int, read with CallIntMethod without any
				// conversion.
				return JNIEnv.CallIntMethod  (Handle, id_getWorkingFileUsedSizeInBytes);
			}
		}

		static Delegate cb_add_arrayB;
#pragma warning disable 0169
		static Delegate GetAdd_arrayBHandler ()
		{
			if (cb_add_arrayB == null)
				cb_add_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_arrayB);
			return cb_add_arrayB;
		}

		/// <summary>
		/// The Java array is copied into a managed byte[] before the managed Add runs, then copied
		/// back so that any bytes the implementation changed are visible to the Java caller; a null
		/// Java array gives null and nothing is copied back.
		/// </summary>
		static void n_Add_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteArray)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] byteArray = (byte[]) JNIEnv.GetArray (native_byteArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Add (byteArray);
			if (byteArray != null)
				JNIEnv.CopyArray (byteArray, native_byteArray);
		}
#pragma warning restore 0169

		IntPtr id_add_arrayB;
		public void Add (byte[] byteArray)
		{
			if (id_add_arrayB == IntPtr.Zero)
				id_add_arrayB = JNIEnv.GetMethodID (class_ref, "add", "([B)V");
			// NewArray makes a Java copy of the managed bytes. After the call, the contents are
			// copied back into byteArray. Example: with {1, 2, 3}, if the Java side sets element 0
			// to 9, byteArray[0] is 9 on return. The local reference is then deleted.
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			JNIEnv.CallVoidMethod  (Handle, id_add_arrayB, new JValue (native_byteArray));
			if (byteArray != null)
				JNIEnv.CopyArray (native_byteArray, byteArray);
			JNIEnv.DeleteLocalRef (native_byteArray);
		}

		static Delegate cb_canWorkingFileStore_II;
#pragma warning disable 0169
		static Delegate GetCanWorkingFileStore_IIHandler ()
		{
			if (cb_canWorkingFileStore_II == null)
				cb_canWorkingFileStore_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_CanWorkingFileStore_II);
			return cb_canWorkingFileStore_II;
		}

		/// <summary>
		/// Both ints are forwarded unchanged and in order to the managed CanWorkingFileStore.
		/// </summary>
		static bool n_CanWorkingFileStore_II (IntPtr jnienv, IntPtr native__this, int intParam, int intParam1)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanWorkingFileStore (intParam, intParam1);
		}
#pragma warning restore 0169

		IntPtr id_canWorkingFileStore_II;
		public bool CanWorkingFileStore (int intParam, int intParam2)
		{
			if (id_canWorkingFileStore_II == IntPtr.Zero)
				id_canWorkingFileStore_II = JNIEnv.GetMethodID (class_ref, "canWorkingFileStore", "(II)Z");
			// The two JValue arguments must follow the order of the "(II)Z" signature, because JNI
			// binds them by position.
			return JNIEnv.CallBooleanMethod  (Handle, id_canWorkingFileStore_II, new JValue (intParam), new JValue (intParam2));
		}

		static Delegate cb_deleteFilesInRollOverDirectory_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeleteFilesInRollOverDirectory_Ljava_util_List_Handler ()
		{
			if (cb_deleteFilesInRollOverDirectory_Ljava_util_List_ == null)
				cb_deleteFilesInRollOverDirectory_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFilesInRollOverDirectory_Ljava_util_List_);
			return cb_deleteFilesInRollOverDirectory_Ljava_util_List_;
		}

		static void n_DeleteFilesInRollOverDirectory_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped without taking ownership, since the reference belongs to
			// the JNI caller for the duration of this callback.
			global::System.Collections.Generic.IList<global::Java.IO.File> list = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFilesInRollOverDirectory (list);
		}
#pragma warning restore 0169

		IntPtr id_deleteFilesInRollOverDirectory_Ljava_util_List_;
		public void DeleteFilesInRollOverDirectory (global::System.Collections.Generic.IList<global::Java.IO.File> list)
		{
			if (id_deleteFilesInRollOverDirectory_Ljava_util_List_ == IntPtr.Zero)
				id_deleteFilesInRollOverDirectory_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteFilesInRollOverDirectory", "(Ljava/util/List;)V");
			// The managed list becomes a java.util.List local reference for the call; deleting it
			// afterwards releases this wrapper's reference once the call returns.
			IntPtr native_list = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (list);
			JNIEnv.CallVoidMethod  (Handle, id_deleteFilesInRollOverDirectory_Ljava_util_List_, new JValue (native_list));
			JNIEnv.DeleteLocalRef (native_list);
		}

		static Delegate cb_deleteWorkingFile;
#pragma warning disable 0169
		static Delegate GetDeleteWorkingFileHandler ()
		{
			if (cb_deleteWorkingFile == null)
				cb_deleteWorkingFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteWorkingFile);
			return cb_deleteWorkingFile;
		}

		static void n_DeleteWorkingFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Takes no arguments and returns nothing, so the callback only resolves the managed
			// object and forwards the call.
			__this.DeleteWorkingFile ();
		}
#pragma warning restore 0169

		IntPtr id_deleteWorkingFile;
		public void DeleteWorkingFile ()
		{
			if (id_deleteWorkingFile == IntPtr.Zero)
				id_deleteWorkingFile = JNIEnv.GetMethodID (class_ref, "deleteWorkingFile", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_deleteWorkingFile);
		}

		static Delegate cb_getBatchOfFilesToSend_I;
#pragma warning disable 0169
		static Delegate GetGetBatchOfFilesToSend_IHandler ()
		{
			if (cb_getBatchOfFilesToSend_I == null)
				cb_getBatchOfFilesToSend_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBatchOfFilesToSend_I);
			return cb_getBatchOfFilesToSend_I;
		}

		static IntPtr n_GetBatchOfFilesToSend_I (IntPtr jnienv, IntPtr native__this, int intParam)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new Java List local reference, which becomes
			// the value returned to the Java caller.
			return global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (__this.GetBatchOfFilesToSend (intParam));
		}
#pragma warning restore 0169

		IntPtr id_getBatchOfFilesToSend_I;
		public global::System.Collections.Generic.IList<global::Java.IO.File> GetBatchOfFilesToSend (int intParam)
		{
			if (id_getBatchOfFilesToSend_I == IntPtr.Zero)
				id_getBatchOfFilesToSend_I = JNIEnv.GetMethodID (class_ref, "getBatchOfFilesToSend", "(I)Ljava/util/List;");
			// The single int is passed as a JValue matching "(I)Ljava/util/List;", and the
			// returned list local reference is handed to the JavaList wrapper through
			// TransferLocalRef.
			return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBatchOfFilesToSend_I, new JValue (intParam)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_rollOver_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRollOver_Ljava_lang_String_Handler ()
		{
			if (cb_rollOver_Ljava_lang_String_ == null)
				cb_rollOver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RollOver_Ljava_lang_String_);
			return cb_rollOver_Ljava_lang_String_;
		}

		static void n_RollOver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringParam)
		{
			global::Bindings.FabricSdk.Services.Events.IEventsStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString converts the Java string into a managed string; DoNotTransfer leaves the
			// reference with the JNI caller.
			string stringParam = JNIEnv.GetString (native_stringParam, JniHandleOwnership.DoNotTransfer);
			__this.RollOver (stringParam);
		}
#pragma warning restore 0169

		IntPtr id_rollOver_Ljava_lang_String_;
		public void RollOver (string stringParam)
		{
			if (id_rollOver_Ljava_lang_String_ == IntPtr.Zero)
				id_rollOver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "rollOver", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference for the argument, and it is deleted
			// right after the call so repeated calls do not pile up local references.
			IntPtr native_stringParam = JNIEnv.NewString (stringParam);
			JNIEnv.CallVoidMethod  (Handle, id_rollOver_Ljava_lang_String_, new JValue (native_stringParam));
			JNIEnv.DeleteLocalRef (native_stringParam);
		}
	}
}
