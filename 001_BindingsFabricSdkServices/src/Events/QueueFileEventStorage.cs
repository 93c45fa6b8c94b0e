/*
 * Exposes a Java event-storage object to managed code through JNI and lets Java reach managed
 * overrides of its members. Each Java method has three parts: a cached method ID, a managed
 * virtual member that calls Java, and a static n_ callback that Java invokes through a delegate
 * built lazily by the handler named in the Register attribute. Every managed-to-Java call first
 * checks whether the runtime type is exactly QueueFileEventStorage. If it is, the call is a normal
 * virtual call; a subclass instead gets a nonvirtual call on the Java class, so a managed override
 * that calls base reaches the Java code rather than looping back into itself. The class reference
 * and the method IDs live in static fields, are filled on first use and are shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/QueueFileEventStorage", DoNotGenerateAcw=true)]
	public partial class QueueFileEventStorage : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Events.IEventsStorage {
		/// <summary>
		/// Holds the class handle that FindClass fills through its ref parameter; it hides the base
		/// member of the same name so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Only the first read does a real class lookup; later reads return the handle stored in
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/fabric/sdk/android/services/events/QueueFileEventStorage", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation is used for nonvirtual calls when the runtime type
		/// is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper member compares GetType() against this value to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (QueueFileEventStorage); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected QueueFileEventStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed path, created once and then reused for every
		/// registration.
		/// </summary>
		static Delegate cb_getAllFilesInRollOverDirectory;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the name given in the Register attribute; the null check
		/// means the n_ method is wrapped into a delegate only once.
		/// </summary>
		static Delegate GetGetAllFilesInRollOverDirectoryHandler ()
		{
			if (cb_getAllFilesInRollOverDirectory == null)
				cb_getAllFilesInRollOverDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllFilesInRollOverDirectory);
			return cb_getAllFilesInRollOverDirectory;
		}

		/// <summary>
		/// Entry point for Java; native__this is Java's reference, so the managed peer is looked up
		/// with DoNotTransfer and that reference stays owned by Java.
		/// </summary>
		static IntPtr n_GetAllFilesInRollOverDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list returned by the possibly overridden property into a new
			// local JNI reference, which Java receives as a java.util.List.
			return JavaList<global::Java.IO.File>.ToLocalJniHandle (__this.AllFilesInRollOverDirectory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID stays IntPtr.Zero until the first read of the property.
		/// </summary>
		static IntPtr id_getAllFilesInRollOverDirectory;
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.IO.File> AllFilesInRollOverDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/method[@name='getAllFilesInRollOverDirectory' and count(parameter)=0]"
			[Register ("getAllFilesInRollOverDirectory", "()Ljava/util/List;", "GetGetAllFilesInRollOverDirectoryHandler")]
			get {
				// Method IDs are looked up against class_ref, the declaring Java class, so one
				// cached ID serves every instance.
				if (id_getAllFilesInRollOverDirectory == IntPtr.Zero)
					id_getAllFilesInRollOverDirectory = JNIEnv.GetMethodID (class_ref, "getAllFilesInRollOverDirectory", "()Ljava/util/List;");
				try {

					// For a subclass the ID is looked up again on ThresholdClass on every call
					// instead of reusing the cached one; TransferLocalRef lets the returned list
					// wrapper take ownership of the local reference Java hands back.
					if (this.GetType () == ThresholdType)
						return JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllFilesInRollOverDirectory), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllFilesInRollOverDirectory", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isWorkingFileEmpty;
#pragma warning disable 0169
		static Delegate GetIsWorkingFileEmptyHandler ()
		{
			if (cb_isWorkingFileEmpty == null)
				cb_isWorkingFileEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWorkingFileEmpty);
			return cb_isWorkingFileEmpty;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsWorkingFileEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWorkingFileEmpty;
		}
#pragma warning restore 0169

		static IntPtr id_isWorkingFileEmpty;
		/// <summary>
		/// The Java signature "()Z" marks a boolean return, read with CallBooleanMethod.
		/// </summary>
		public virtual unsafe bool IsWorkingFileEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/method[@name='isWorkingFileEmpty' and count(parameter)=0]"
			[Register ("isWorkingFileEmpty", "()Z", "GetIsWorkingFileEmptyHandler")]
			get {
				if (id_isWorkingFileEmpty == IntPtr.Zero)
					id_isWorkingFileEmpty = JNIEnv.GetMethodID (class_ref, "isWorkingFileEmpty", "()Z");
				try {

					// Same dispatch rule as the other members: virtual for the exact type,
					// nonvirtual on ThresholdClass for subclasses.
					if (this.GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isWorkingFileEmpty);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isWorkingFileEmpty", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getRollOverDirectory;
#pragma warning disable 0169
		static Delegate GetGetRollOverDirectoryHandler ()
		{
			if (cb_getRollOverDirectory == null)
				cb_getRollOverDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRollOverDirectory);
			return cb_getRollOverDirectory;
		}

		static IntPtr n_GetRollOverDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the File object behind the managed RollOverDirectory
			// value.
			return JNIEnv.ToLocalJniHandle (__this.RollOverDirectory);
		}
#pragma warning restore 0169

		static IntPtr id_getRollOverDirectory;
		public virtual unsafe global::Java.IO.File RollOverDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/method[@name='getRollOverDirectory' and count(parameter)=0]"
			[Register ("getRollOverDirectory", "()Ljava/io/File;", "GetGetRollOverDirectoryHandler")]
			get {
				if (id_getRollOverDirectory == IntPtr.Zero)
					id_getRollOverDirectory = JNIEnv.GetMethodID (class_ref, "getRollOverDirectory", "()Ljava/io/File;");
				try {

					// GetObject with TransferLocalRef adopts the returned local reference, either
					// reusing an existing managed peer or creating a wrapper for the File.
					if (this.GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getRollOverDirectory), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRollOverDirectory", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getWorkingDirectory;
#pragma warning disable 0169
		static Delegate GetGetWorkingDirectoryHandler ()
		{
			if (cb_getWorkingDirectory == null)
				cb_getWorkingDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWorkingDirectory);
			return cb_getWorkingDirectory;
		}

		static IntPtr n_GetWorkingDirectory (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for the roll-over directory: the managed File is turned into a
			// local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.WorkingDirectory);
		}
#pragma warning restore 0169

		static IntPtr id_getWorkingDirectory;
		public virtual unsafe global::Java.IO.File WorkingDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/method[@name='getWorkingDirectory' and count(parameter)=0]"
			[Register ("getWorkingDirectory", "()Ljava/io/File;", "GetGetWorkingDirectoryHandler")]
			get {
				if (id_getWorkingDirectory == IntPtr.Zero)
					id_getWorkingDirectory = JNIEnv.GetMethodID (class_ref, "getWorkingDirectory", "()Ljava/io/File;");
				try {

					if (this.GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getWorkingDirectory), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWorkingDirectory", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getWorkingFileUsedSizeInBytes;
#pragma warning disable 0169
		static Delegate GetGetWorkingFileUsedSizeInBytesHandler ()
		{
			if (cb_getWorkingFileUsedSizeInBytes == null)
				cb_getWorkingFileUsedSizeInBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWorkingFileUsedSizeInBytes);
			return cb_getWorkingFileUsedSizeInBytes;
		}

		/// <summary>
		/// An int crosses JNI unchanged, so no conversion or reference cleanup is needed in either
		/// direction.
		/// </summary>
		static int n_GetWorkingFileUsedSizeInBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorkingFileUsedSizeInBytes;
		}
#pragma warning restore 0169

		static IntPtr id_getWorkingFileUsedSizeInBytes;
		/// <summary>
		/// The Java signature "()I" marks an int return, read with CallIntMethod.
		/// </summary>
		public virtual unsafe int WorkingFileUsedSizeInBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/method[@name='getWorkingFileUsedSizeInBytes' and count(parameter)=0]"
			[Register ("getWorkingFileUsedSizeInBytes", "()I", "GetGetWorkingFileUsedSizeInBytesHandler")]
			get {
				if (id_getWorkingFileUsedSizeInBytes == IntPtr.Zero)
					id_getWorkingFileUsedSizeInBytes = JNIEnv.GetMethodID (class_ref, "getWorkingFileUsedSizeInBytes", "()I");
				try {

					if (this.GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWorkingFileUsedSizeInBytes);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWorkingFileUsedSizeInBytes", "()I"));
				} finally {
				}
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
		/// Java calls this with its own byte[]; the array is copied out, passed to the managed Add,
		/// and any changes are copied back.
		/// </summary>
		static void n_Add_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] holding the contents of the Java array at
			// native_data.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Add (data);
			// After the managed call returns, the managed contents are written back into the Java
			// array so the Java caller sees any changes; this step is skipped when the managed
			// array is null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_add_arrayB;
		[Register ("add", "([B)V", "GetAdd_arrayBHandler")]
		public virtual unsafe void Add (byte[] data)
		{
			if (id_add_arrayB == IntPtr.Zero)
				id_add_arrayB = JNIEnv.GetMethodID (class_ref, "add", "([B)V");
			// NewArray creates a Java byte[] holding a copy of data, which becomes the single
			// argument of the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// One stack-allocated JValue slot holds the array reference; the buffer lives only
				// for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);

				// Nonvirtual dispatch on ThresholdClass is used when a subclass calls down to the
				// Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_add_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "([B)V"), __args);
			} finally {
				// When data is null, the finally block neither copies back nor deletes
				// native_data.
				if (data != null) {
					// Copies the Java array back into data so any changes the Java method made
					// reach the managed caller.
					JNIEnv.CopyArray (native_data, data);
					// Frees the local reference made by NewArray; this runs even when the call
					// throws.
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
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
		/// Both int arguments arrive as plain values and go to the managed method unchanged.
		/// </summary>
		static bool n_CanWorkingFileStore_II (IntPtr jnienv, IntPtr native__this, int newEventSizeInBytes, int maxByteSizePerFile)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanWorkingFileStore (newEventSizeInBytes, maxByteSizePerFile);
		}
#pragma warning restore 0169

		static IntPtr id_canWorkingFileStore_II;
		[Register ("canWorkingFileStore", "(II)Z", "GetCanWorkingFileStore_IIHandler")]
		public virtual unsafe bool CanWorkingFileStore (int newEventSizeInBytes, int maxByteSizePerFile)
		{
			if (id_canWorkingFileStore_II == IntPtr.Zero)
				id_canWorkingFileStore_II = JNIEnv.GetMethodID (class_ref, "canWorkingFileStore", "(II)Z");
			try {
				// Two stack slots, filled in the order of the Java signature "(II)Z":
				// newEventSizeInBytes first, then maxByteSizePerFile.
				JValue* __args = stackalloc JValue [2];
				// For example, arguments (120, 8000) become slot 0 = 120 and slot 1 = 8000, and
				// the Java method reads them in that order.
				__args [0] = new JValue (newEventSizeInBytes);
				__args [1] = new JValue (maxByteSizePerFile);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canWorkingFileStore_II, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canWorkingFileStore", "(II)Z"), __args);
			} finally {
			}
		}


		static Delegate cb_deleteFilesInRollOverDirectory_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeleteFilesInRollOverDirectory_Ljava_util_List_Handler ()
		{
			if (cb_deleteFilesInRollOverDirectory_Ljava_util_List_ == null)
				cb_deleteFilesInRollOverDirectory_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFilesInRollOverDirectory_Ljava_util_List_);
			return cb_deleteFilesInRollOverDirectory_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List of files; it is wrapped and handed to the managed
		/// DeleteFilesInRollOverDirectory.
		/// </summary>
		static void n_DeleteFilesInRollOverDirectory_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer wraps the Java list without taking over native_files, so the Java
			// caller keeps ownership of its reference.
			global::System.Collections.Generic.IList<global::Java.IO.File> files = JavaList<global::Java.IO.File>.FromJniHandle (native_files, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFilesInRollOverDirectory (files);
		}
#pragma warning restore 0169

		static IntPtr id_deleteFilesInRollOverDirectory_Ljava_util_List_;
		[Register ("deleteFilesInRollOverDirectory", "(Ljava/util/List;)V", "GetDeleteFilesInRollOverDirectory_Ljava_util_List_Handler")]
		public virtual unsafe void DeleteFilesInRollOverDirectory (global::System.Collections.Generic.IList<global::Java.IO.File> files)
		{
			if (id_deleteFilesInRollOverDirectory_Ljava_util_List_ == IntPtr.Zero)
				id_deleteFilesInRollOverDirectory_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteFilesInRollOverDirectory", "(Ljava/util/List;)V");
			// Converts the managed list into a local reference to a Java list that is passed as
			// the argument.
			IntPtr native_files = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (files);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_files);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteFilesInRollOverDirectory_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFilesInRollOverDirectory", "(Ljava/util/List;)V"), __args);
			} finally {
				// Deletes that local reference whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_files);
			}
		}


		static Delegate cb_deleteWorkingFile;
#pragma warning disable 0169
		static Delegate GetDeleteWorkingFileHandler ()
		{
			if (cb_deleteWorkingFile == null)
				cb_deleteWorkingFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteWorkingFile);
			return cb_deleteWorkingFile;
		}

		/// <summary>
		/// A void, argument-free callback: it only finds the managed peer and calls
		/// DeleteWorkingFile on it.
		/// </summary>
		static void n_DeleteWorkingFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteWorkingFile ();
		}
#pragma warning restore 0169

		static IntPtr id_deleteWorkingFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/method[@name='deleteWorkingFile' and count(parameter)=0]"
		[Register ("deleteWorkingFile", "()V", "GetDeleteWorkingFileHandler")]
		public virtual unsafe void DeleteWorkingFile ()
		{
			if (id_deleteWorkingFile == IntPtr.Zero)
				id_deleteWorkingFile = JNIEnv.GetMethodID (class_ref, "deleteWorkingFile", "()V");
			try {
				// No arguments, so the plain CallVoidMethod overload without a JValue buffer is
				// used.
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteWorkingFile);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteWorkingFile", "()V"));
			} finally {
			}
		}

		static Delegate cb_getBatchOfFilesToSend_I;
#pragma warning disable 0169
		static Delegate GetGetBatchOfFilesToSend_IHandler ()
		{
			if (cb_getBatchOfFilesToSend_I == null)
				cb_getBatchOfFilesToSend_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBatchOfFilesToSend_I);
			return cb_getBatchOfFilesToSend_I;
		}

		static IntPtr n_GetBatchOfFilesToSend_I (IntPtr jnienv, IntPtr native__this, int maxBatchSize)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result list is turned into a new local Java list reference for the Java
			// caller.
			return JavaList<global::Java.IO.File>.ToLocalJniHandle (__this.GetBatchOfFilesToSend (maxBatchSize));
		}
#pragma warning restore 0169

		static IntPtr id_getBatchOfFilesToSend_I;
		[Register ("getBatchOfFilesToSend", "(I)Ljava/util/List;", "GetGetBatchOfFilesToSend_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.IO.File> GetBatchOfFilesToSend (int maxBatchSize)
		{
			if (id_getBatchOfFilesToSend_I == IntPtr.Zero)
				id_getBatchOfFilesToSend_I = JNIEnv.GetMethodID (class_ref, "getBatchOfFilesToSend", "(I)Ljava/util/List;");
			try {
				JValue* __args = stackalloc JValue [1];
				// maxBatchSize passes through unchanged as the only int argument of
				// "(I)Ljava/util/List;".
				__args [0] = new JValue (maxBatchSize);

				// The returned Java list is wrapped as a managed IList of File, and the wrapper
				// takes ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBatchOfFilesToSend_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatchOfFilesToSend", "(I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		static Delegate cb_getMoveOutputStream_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGetMoveOutputStream_Ljava_io_File_Handler ()
		{
			if (cb_getMoveOutputStream_Ljava_io_File_ == null)
				cb_getMoveOutputStream_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMoveOutputStream_Ljava_io_File_);
			return cb_getMoveOutputStream_Ljava_io_File_;
		}

		static IntPtr n_GetMoveOutputStream_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetFile)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java File argument is wrapped without taking ownership, since the reference
			// belongs to the Java caller.
			global::Java.IO.File targetFile = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_targetFile, JniHandleOwnership.DoNotTransfer);
			// OutputStreamAdapter presents the managed Stream from GetMoveOutputStream to Java as
			// a java.io.OutputStream and returns a local reference to it.
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.GetMoveOutputStream (targetFile));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMoveOutputStream_Ljava_io_File_;
		[Register ("getMoveOutputStream", "(Ljava/io/File;)Ljava/io/OutputStream;", "GetGetMoveOutputStream_Ljava_io_File_Handler")]
		public virtual unsafe global::System.IO.Stream GetMoveOutputStream (global::Java.IO.File targetFile)
		{
			if (id_getMoveOutputStream_Ljava_io_File_ == IntPtr.Zero)
				id_getMoveOutputStream_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getMoveOutputStream", "(Ljava/io/File;)Ljava/io/OutputStream;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The File wrapper goes straight into the JValue, which carries its Java handle.
				__args [0] = new JValue (targetFile);

				// OutputStreamInvoker wraps the returned java.io.OutputStream so callers can use
				// it as a System.IO.Stream.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMoveOutputStream_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMoveOutputStream", "(Ljava/io/File;)Ljava/io/OutputStream;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		static Delegate cb_rollOver_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRollOver_Ljava_lang_String_Handler ()
		{
			if (cb_rollOver_Ljava_lang_String_ == null)
				cb_rollOver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RollOver_Ljava_lang_String_);
			return cb_rollOver_Ljava_lang_String_;
		}

		static void n_RollOver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetName)
		{
			global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.QueueFileEventStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java reference stays owned by the
			// caller.
			string targetName = JNIEnv.GetString (native_targetName, JniHandleOwnership.DoNotTransfer);
			__this.RollOver (targetName);
		}
#pragma warning restore 0169

		static IntPtr id_rollOver_Ljava_lang_String_;
		[Register ("rollOver", "(Ljava/lang/String;)V", "GetRollOver_Ljava_lang_String_Handler")]
		public virtual unsafe void RollOver (string targetName)
		{
			if (id_rollOver_Ljava_lang_String_ == IntPtr.Zero)
				id_rollOver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "rollOver", "(Ljava/lang/String;)V");
			// Creates a Java string from targetName; it must be released by the finally block
			// below.
			IntPtr native_targetName = JNIEnv.NewString (targetName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_targetName);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_rollOver_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rollOver", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the Java string after the call, including when the call throws.
				JNIEnv.DeleteLocalRef (native_targetName);
			}
		}


		/// <summary>
		/// Constructor method ID, used only when the exact type QueueFileEventStorage is being
		/// constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='QueueFileEventStorage']/constructor[@name='QueueFileEventStorage' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.File'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe QueueFileEventStorage (global::Android.Content.Context p0, global::Java.IO.File p1, string p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Both string arguments are converted to Java strings up front and released in finally
			// on every path, including the early return.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// A heap JValue array is used here because the same array goes to both
				// StartCreateInstance and FinishCreateInstance.
				JValue[] __args = new JValue [] { new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3) };
				// A managed subclass needs its own Java peer class, so the instance is created
				// from the runtime type rather than from class_ref.
				if (((object) this).GetType () != typeof (QueueFileEventStorage)) {
					// StartCreateInstance returns the new Java object's local reference; SetHandle
					// adopts it as this wrapper's handle before the constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same four arguments
					// on the handle set just above.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V", __args);
					// Returns early so the base-class path below does not create a second Java
					// object.
					return;
				}

				// Exact-type path: the constructor ID is looked up once against class_ref and
				// cached.
				if (id_ctor_Landroid_content_Context_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object created above, passing p0, p1 and the
				// two converted strings.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_io_File_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Because finally always runs, these local references are deleted on both
				// construction paths.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
