/*
 * Exposes a Java abstract class that keeps events in files, rolls them over, and deletes old or
 * sent files, so C# code can read and write its protected fields and call its methods through JNI.
 * Each field accessor looks up a JNI field ID once, keeps it in a static, and then gets or sets
 * the field on the wrapped object's Handle, converting between Java references and managed
 * wrappers. Most methods have two paths: C# calling Java through a cached method ID, and Java
 * calling back into C# through a lazily created delegate and a static n_ method that finds the
 * managed instance and calls its virtual member. The invoker class at the end supplies the one
 * abstract member for Java objects that have no managed subclass.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventsFilesManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class EventsFilesManager : global::Java.Lang.Object {
		// Cached JNI field IDs for the five protected Java fields exposed below. Zero means the ID
		// has not been looked up yet. Each is filled the first time its property's getter or
		// setter runs and is reused for every later access on any instance.
		static IntPtr context_jfieldId;

		static IntPtr currentTimeProvider_jfieldId;

		static IntPtr eventStorage_jfieldId;

		static IntPtr rollOverListeners_jfieldId;

		static IntPtr transform_jfieldId;
		// Holds the Java class reference that class_ref fills through FindClass's ref parameter.
		// The "new" keyword hides the base class's field of the same name, so this class keeps its
		// own class reference.
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Lio_fabric_sdk_android_services_events_EventTransform_Lio_fabric_sdk_android_services_common_CurrentTimeProvider_Lio_fabric_sdk_android_services_events_EventsStorage_I;

		// The runtime uses this constructor to wrap an existing Java object. The transfer value
		// tells the wrapper whether it takes ownership of javaReference or must leave that
		// reference to its current owner.
		protected EventsFilesManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/field[@name='context']"
		[Register ("context")]
		protected global::Android.Content.Context Context {
			// Reads the Java field "context" and returns a managed Context wrapper for the object
			// it holds.
			get {
				// The field ID is fetched only while the cached value is still zero, so the JNI
				// lookup by name and type signature happens once per process.
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				// GetObjectField returns a local reference. TransferLocalRef hands that reference
				// to the returned wrapper, which releases it, so this getter does not delete it
				// itself.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field "context" from a managed Context wrapper.
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// A new local reference is made for the value. The Java field keeps its own
				// reference once it is set, so this temporary reference is only needed for the
				// SetField call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally means it is released even if
					// SetField throws. Without the delete, repeated sets from a long-running
					// native frame would pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/field[@name='currentTimeProvider']"
		[Register ("currentTimeProvider")]
		protected global::Bindings.FabricSdk.Services.Common.ICurrentTimeProvider CurrentTimeProvider {
			// Same pattern as Context, but the wrapper is obtained as the time-provider interface
			// type. The getter converts the returned Java object to that interface.
			get {
				if (currentTimeProvider_jfieldId == IntPtr.Zero)
					currentTimeProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "currentTimeProvider", "Lio/fabric/sdk/android/services/common/CurrentTimeProvider;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, currentTimeProvider_jfieldId);
				// GetObject with an interface type returns a managed object that forwards calls on
				// the interface to the Java object.
				return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Common.ICurrentTimeProvider> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (currentTimeProvider_jfieldId == IntPtr.Zero)
					currentTimeProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "currentTimeProvider", "Lio/fabric/sdk/android/services/common/CurrentTimeProvider;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, currentTimeProvider_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/field[@name='eventStorage']"
		[Register ("eventStorage")]
		protected global::Bindings.FabricSdk.Services.Events.IEventsStorage EventStorage {
			// Returns the event storage held by the Java object, wrapped as the managed storage
			// interface.
			get {
				if (eventStorage_jfieldId == IntPtr.Zero)
					eventStorage_jfieldId = JNIEnv.GetFieldID (class_ref, "eventStorage", "Lio/fabric/sdk/android/services/events/EventsStorage;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventStorage_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// As with every setter in this class, the field ID is resolved first, because the
				// setter may run before any getter has done the lookup.
				if (eventStorage_jfieldId == IntPtr.Zero)
					eventStorage_jfieldId = JNIEnv.GetFieldID (class_ref, "eventStorage", "Lio/fabric/sdk/android/services/events/EventsStorage;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, eventStorage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/field[@name='rollOverListeners']"
		[Register ("rollOverListeners")]
		protected System.Collections.IList RollOverListeners {
			// Returns the Java field "rollOverListeners" as a non-generic IList. Element types are
			// not checked or converted here.
			get {
				if (rollOverListeners_jfieldId == IntPtr.Zero)
					rollOverListeners_jfieldId = JNIEnv.GetFieldID (class_ref, "rollOverListeners", "Ljava/util/List;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, rollOverListeners_jfieldId);
				// JavaList.FromJniHandle wraps the java.util.List reference and takes ownership of
				// the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rollOverListeners_jfieldId == IntPtr.Zero)
					rollOverListeners_jfieldId = JNIEnv.GetFieldID (class_ref, "rollOverListeners", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle produces a local Java list reference for the managed
				// IList. The finally block below deletes that reference once the field holds its
				// own.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rollOverListeners_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/field[@name='transform']"
		[Register ("transform")]
		protected global::Bindings.FabricSdk.Services.Events.IEventTransform Transform {
			// Returns the event transform held by the Java object, wrapped as the managed
			// transform interface.
			get {
				if (transform_jfieldId == IntPtr.Zero)
					transform_jfieldId = JNIEnv.GetFieldID (class_ref, "transform", "Lio/fabric/sdk/android/services/events/EventTransform;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, transform_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventTransform> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transform_jfieldId == IntPtr.Zero)
					transform_jfieldId = JNIEnv.GetFieldID (class_ref, "transform", "Lio/fabric/sdk/android/services/events/EventTransform;");
				// Converts the managed transform to a local Java reference so it can be stored in
				// the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, transform_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Resolves the Java class by its slash-separated name. Passing java_class_handle by ref
		// lets FindClass store the result there, so later calls can reuse it.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventsFilesManager", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType drive the dispatch choice in every method below. When
		// the runtime type is exactly ThresholdType, a normal virtual JNI call is made. Otherwise
		// the instance is a managed subclass, and a nonvirtual call goes to this Java class's own
		// implementation. This keeps Java from dispatching back into the managed override, which
		// would recurse.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventsFilesManager); }
		}

		// Cached delegate for the Java-to-C# callback of getBatchOfFilesToSend. It is created once
		// and reused.
		static Delegate cb_getBatchOfFilesToSend;
#pragma warning disable 0169
		// Named in the Register attribute of BatchOfFilesToSend. The runtime calls it when it
		// binds native methods for a managed subclass. It builds the delegate around
		// n_GetBatchOfFilesToSend only on the first call.
		static Delegate GetGetBatchOfFilesToSendHandler ()
		{
			if (cb_getBatchOfFilesToSend == null)
				cb_getBatchOfFilesToSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatchOfFilesToSend);
			return cb_getBatchOfFilesToSend;
		}

		// Runs when Java calls getBatchOfFilesToSend on an object backed by a managed subclass.
		// DoNotTransfer leaves the "this" reference owned by the Java caller. The managed list is
		// then converted into a new local Java list reference, which is returned to Java.
		static IntPtr n_GetBatchOfFilesToSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (__this.BatchOfFilesToSend);
		}
#pragma warning restore 0169

		// Cached method ID for getBatchOfFilesToSend. It stays zero until the first read of the
		// property.
		static IntPtr id_getBatchOfFilesToSend;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='getBatchOfFilesToSend' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.IO.File> BatchOfFilesToSend {
			// Links this getter to the Java method name and its JNI signature, a no-argument
			// method returning java.util.List, and to the handler that supplies the callback
			// delegate.
			[Register ("getBatchOfFilesToSend", "()Ljava/util/List;", "GetGetBatchOfFilesToSendHandler")]
			get {
				if (id_getBatchOfFilesToSend == IntPtr.Zero)
					id_getBatchOfFilesToSend = JNIEnv.GetMethodID (class_ref, "getBatchOfFilesToSend", "()Ljava/util/List;");
				try {

					// Example: on a plain wrapper, GetType() equals ThresholdType and the cached
					// ID is called virtually. On a managed subclass, the method ID is looked up
					// again on ThresholdClass on every call and invoked nonvirtually. The returned
					// local list reference is wrapped as a list of File.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBatchOfFilesToSend), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatchOfFilesToSend", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLastRollOverTime;
#pragma warning disable 0169
		static Delegate GetGetLastRollOverTimeHandler ()
		{
			if (cb_getLastRollOverTime == null)
				cb_getLastRollOverTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastRollOverTime);
			return cb_getLastRollOverTime;
		}

		// The Java long maps directly to a C# long, so the callback returns the managed value
		// without any conversion.
		static long n_GetLastRollOverTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastRollOverTime;
		}
#pragma warning restore 0169

		static IntPtr id_getLastRollOverTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='getLastRollOverTime' and count(parameter)=0]"
		public virtual unsafe long LastRollOverTime {
			// The signature "()J" declares a no-argument Java method returning long.
			[Register ("getLastRollOverTime", "()J", "GetGetLastRollOverTimeHandler")]
			get {
				if (id_getLastRollOverTime == IntPtr.Zero)
					id_getLastRollOverTime = JNIEnv.GetMethodID (class_ref, "getLastRollOverTime", "()J");
				try {

					// Takes the same virtual-or-nonvirtual branch as the other members, using the
					// long-returning JNI call variants.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getLastRollOverTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastRollOverTime", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getMaxByteSizePerFile;
#pragma warning disable 0169
		static Delegate GetGetMaxByteSizePerFileHandler ()
		{
			if (cb_getMaxByteSizePerFile == null)
				cb_getMaxByteSizePerFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxByteSizePerFile);
			return cb_getMaxByteSizePerFile;
		}

		// Returns the managed override's int straight to Java, since Java int and C# int have the
		// same width.
		static int n_GetMaxByteSizePerFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxByteSizePerFile;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxByteSizePerFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='getMaxByteSizePerFile' and count(parameter)=0]"
		protected virtual unsafe int MaxByteSizePerFile {
			// Protected on the C# side, so only subclasses read it. The signature "()I" declares
			// an int result.
			[Register ("getMaxByteSizePerFile", "()I", "GetGetMaxByteSizePerFileHandler")]
			get {
				if (id_getMaxByteSizePerFile == IntPtr.Zero)
					id_getMaxByteSizePerFile = JNIEnv.GetMethodID (class_ref, "getMaxByteSizePerFile", "()I");
				try {

					// Chooses a virtual or a nonvirtual int call, according to whether this is the
					// exact wrapper type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxByteSizePerFile);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxByteSizePerFile", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getMaxFilesToKeep;
#pragma warning disable 0169
		static Delegate GetGetMaxFilesToKeepHandler ()
		{
			if (cb_getMaxFilesToKeep == null)
				cb_getMaxFilesToKeep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxFilesToKeep);
			return cb_getMaxFilesToKeep;
		}

		// Forwards Java's call to the managed MaxFilesToKeep value of the instance found from
		// native__this.
		static int n_GetMaxFilesToKeep (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxFilesToKeep;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxFilesToKeep;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='getMaxFilesToKeep' and count(parameter)=0]"
		protected virtual unsafe int MaxFilesToKeep {
			// Signature "()I": no arguments, int result.
			[Register ("getMaxFilesToKeep", "()I", "GetGetMaxFilesToKeepHandler")]
			get {
				if (id_getMaxFilesToKeep == IntPtr.Zero)
					id_getMaxFilesToKeep = JNIEnv.GetMethodID (class_ref, "getMaxFilesToKeep", "()I");
				try {

					// The subclass branch calls the Java class's own getMaxFilesToKeep, so a
					// managed override that reads base.MaxFilesToKeep gets the Java value instead
					// of recursing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxFilesToKeep);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxFilesToKeep", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_deleteAllEventsFiles;
#pragma warning disable 0169
		static Delegate GetDeleteAllEventsFilesHandler ()
		{
			if (cb_deleteAllEventsFiles == null)
				cb_deleteAllEventsFiles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllEventsFiles);
			return cb_deleteAllEventsFiles;
		}

		// Void callback. Java receives nothing back, and any work happens in the managed
		// DeleteAllEventsFiles override.
		static void n_DeleteAllEventsFiles (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllEventsFiles ();
		}
#pragma warning restore 0169

		static IntPtr id_deleteAllEventsFiles;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='deleteAllEventsFiles' and count(parameter)=0]"
		[Register ("deleteAllEventsFiles", "()V", "GetDeleteAllEventsFilesHandler")]
		public virtual unsafe void DeleteAllEventsFiles ()
		{
			// Resolves the method ID for the no-argument void method on first use.
			if (id_deleteAllEventsFiles == IntPtr.Zero)
				id_deleteAllEventsFiles = JNIEnv.GetMethodID (class_ref, "deleteAllEventsFiles", "()V");
			try {
				// No arguments are passed, so only the dispatch choice is needed before the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteAllEventsFiles);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAllEventsFiles", "()V"));
			} finally {
			}
		}

		static Delegate cb_deleteOldestInRollOverIfOverMax;
#pragma warning disable 0169
		static Delegate GetDeleteOldestInRollOverIfOverMaxHandler ()
		{
			if (cb_deleteOldestInRollOverIfOverMax == null)
				cb_deleteOldestInRollOverIfOverMax = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteOldestInRollOverIfOverMax);
			return cb_deleteOldestInRollOverIfOverMax;
		}

		// Looks up the managed instance without taking ownership of the Java "this" reference,
		// then runs its DeleteOldestInRollOverIfOverMax.
		static void n_DeleteOldestInRollOverIfOverMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteOldestInRollOverIfOverMax ();
		}
#pragma warning restore 0169

		static IntPtr id_deleteOldestInRollOverIfOverMax;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='deleteOldestInRollOverIfOverMax' and count(parameter)=0]"
		[Register ("deleteOldestInRollOverIfOverMax", "()V", "GetDeleteOldestInRollOverIfOverMaxHandler")]
		public virtual unsafe void DeleteOldestInRollOverIfOverMax ()
		{
			// Caches the method ID for deleteOldestInRollOverIfOverMax after the first lookup.
			if (id_deleteOldestInRollOverIfOverMax == IntPtr.Zero)
				id_deleteOldestInRollOverIfOverMax = JNIEnv.GetMethodID (class_ref, "deleteOldestInRollOverIfOverMax", "()V");
			try {
				// The subclass branch looks up the method ID on ThresholdClass on every call, not
				// through the cached static.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteOldestInRollOverIfOverMax);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteOldestInRollOverIfOverMax", "()V"));
			} finally {
			}
		}

		// Callback delegate for deleteSentFiles(List), cached after the first handler request.
		static Delegate cb_deleteSentFiles_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeleteSentFiles_Ljava_util_List_Handler ()
		{
			if (cb_deleteSentFiles_Ljava_util_List_ == null)
				cb_deleteSentFiles_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteSentFiles_Ljava_util_List_);
			return cb_deleteSentFiles_Ljava_util_List_;
		}

		// Wraps the incoming Java list with DoNotTransfer, because the list reference belongs to
		// the Java caller and must not be released by the wrapper.
		static void n_DeleteSentFiles_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.IO.File> files = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (native_files, JniHandleOwnership.DoNotTransfer);
			__this.DeleteSentFiles (files);
		}
#pragma warning restore 0169

		static IntPtr id_deleteSentFiles_Ljava_util_List_;
		[Register ("deleteSentFiles", "(Ljava/util/List;)V", "GetDeleteSentFiles_Ljava_util_List_Handler")]
		public virtual unsafe void DeleteSentFiles (global::System.Collections.Generic.IList<global::Java.IO.File> files)
		{
			// Resolves the ID of the method that takes a java.util.List and returns void.
			if (id_deleteSentFiles_Ljava_util_List_ == IntPtr.Zero)
				id_deleteSentFiles_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteSentFiles", "(Ljava/util/List;)V");
			// Converts the managed list into a local Java list reference before the call. The
			// finally block below releases it.
			IntPtr native_files = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (files);
			try {
				// One JValue slot on the stack carries the single list argument to JNI, with no
				// heap allocation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_files);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteSentFiles_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteSentFiles", "(Ljava/util/List;)V"), __args);
			} finally {
				// Releases the temporary list reference even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_files);
			}
		}


		// Cached delegate for Java's calls to the abstract file-name generator.
		static Delegate cb_generateUniqueRollOverFileName;
#pragma warning disable 0169
		static Delegate GetGenerateUniqueRollOverFileNameHandler ()
		{
			if (cb_generateUniqueRollOverFileName == null)
				cb_generateUniqueRollOverFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateUniqueRollOverFileName);
			return cb_generateUniqueRollOverFileName;
		}

		// Java calls this to get a roll-over file name from a managed subclass. The managed string
		// is turned into a new local Java string, and that reference is what Java receives.
		static IntPtr n_GenerateUniqueRollOverFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenerateUniqueRollOverFileName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='generateUniqueRollOverFileName' and count(parameter)=0]"
		[Register ("generateUniqueRollOverFileName", "()Ljava/lang/String;", "GetGenerateUniqueRollOverFileNameHandler")]
		protected abstract string GenerateUniqueRollOverFileName ();

		// Callback delegate for parsing a creation timestamp out of a file name, created on first
		// request.
		static Delegate cb_parseCreationTimestampFromFileName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseCreationTimestampFromFileName_Ljava_lang_String_Handler ()
		{
			if (cb_parseCreationTimestampFromFileName_Ljava_lang_String_ == null)
				cb_parseCreationTimestampFromFileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_ParseCreationTimestampFromFileName_Ljava_lang_String_);
			return cb_parseCreationTimestampFromFileName_Ljava_lang_String_;
		}

		// Converts the Java string argument to a managed string without taking ownership of it,
		// calls the managed override, and returns its long result unchanged.
		static long n_ParseCreationTimestampFromFileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.ParseCreationTimestampFromFileName (fileName);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseCreationTimestampFromFileName_Ljava_lang_String_;
		[Register ("parseCreationTimestampFromFileName", "(Ljava/lang/String;)J", "GetParseCreationTimestampFromFileName_Ljava_lang_String_Handler")]
		public virtual unsafe long ParseCreationTimestampFromFileName (string fileName)
		{
			// Resolves the ID of the method that takes a String and returns long.
			if (id_parseCreationTimestampFromFileName_Ljava_lang_String_ == IntPtr.Zero)
				id_parseCreationTimestampFromFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseCreationTimestampFromFileName", "(Ljava/lang/String;)J");
			// Creates a local Java string for the file name. It is deleted in finally whether the
			// call returns or throws.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fileName);

				// Example: a plain wrapper calls the cached ID virtually. A managed subclass makes
				// a nonvirtual call to the Java class's own parser with the same single argument.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_parseCreationTimestampFromFileName_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseCreationTimestampFromFileName", "(Ljava/lang/String;)J"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}


		// Callback delegate for registering a roll-over listener from Java, created lazily.
		static Delegate cb_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_;
#pragma warning disable 0169
		static Delegate GetRegisterRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_Handler ()
		{
			if (cb_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_ == null)
				cb_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_);
			return cb_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_;
		}

		// Wraps the Java listener as the managed listener interface, leaving ownership with the
		// Java caller, and passes it to the managed override.
		static void n_RegisterRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.FabricSdk.Services.Events.IEventsStorageListener listener = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStorageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterRollOverListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_;
		[Register ("registerRollOverListener", "(Lio/fabric/sdk/android/services/events/EventsStorageListener;)V", "GetRegisterRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_Handler")]
		public virtual unsafe void RegisterRollOverListener (global::Bindings.FabricSdk.Services.Events.IEventsStorageListener listener)
		{
			// Resolves the ID of the method that takes an EventsStorageListener and returns void.
			if (id_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_ == IntPtr.Zero)
				id_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_ = JNIEnv.GetMethodID (class_ref, "registerRollOverListener", "(Lio/fabric/sdk/android/services/events/EventsStorageListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is put into the JValue directly as a Java object, so no new local
				// reference is made. That is why the finally block has nothing to delete.
				__args [0] = new JValue (listener);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerRollOverListener_Lio_fabric_sdk_android_services_events_EventsStorageListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerRollOverListener", "(Lio/fabric/sdk/android/services/events/EventsStorageListener;)V"), __args);
			} finally {
			}
		}


		// Cached delegate for the boolean rollFileOver callback.
		static Delegate cb_rollFileOver;
#pragma warning disable 0169
		static Delegate GetRollFileOverHandler ()
		{
			if (cb_rollFileOver == null)
				cb_rollFileOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RollFileOver);
			return cb_rollFileOver;
		}

		// Returns the managed override's bool to Java as the method's result.
		static bool n_RollFileOver (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RollFileOver ();
		}
#pragma warning restore 0169

		static IntPtr id_rollFileOver;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='rollFileOver' and count(parameter)=0]"
		[Register ("rollFileOver", "()Z", "GetRollFileOverHandler")]
		public virtual unsafe bool RollFileOver ()
		{
			// The signature "()Z" declares a no-argument Java method returning boolean.
			if (id_rollFileOver == IntPtr.Zero)
				id_rollFileOver = JNIEnv.GetMethodID (class_ref, "rollFileOver", "()Z");
			try {

				// Branches between virtual and nonvirtual boolean calls in the same way as the
				// other methods.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_rollFileOver);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rollFileOver", "()Z"));
			} finally {
			}
		}

		// Cached delegate for writeEvent(Object), the entry point Java uses to hand one event to a
		// managed subclass.
		static Delegate cb_writeEvent_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWriteEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_writeEvent_Ljava_lang_Object_ == null)
				cb_writeEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteEvent_Ljava_lang_Object_);
			return cb_writeEvent_Ljava_lang_Object_;
		}

		// The event arrives as a plain Java object reference. It is wrapped as Java.Lang.Object
		// without taking ownership before it is passed on.
		static void n_WriteEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam)
		{
			global::Bindings.FabricSdk.Services.Events.EventsFilesManager __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object eventParam = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			__this.WriteEvent (eventParam);
		}
#pragma warning restore 0169

		static IntPtr id_writeEvent_Ljava_lang_Object_;
		[Register ("writeEvent", "(Ljava/lang/Object;)V", "GetWriteEvent_Ljava_lang_Object_Handler")]
		public virtual unsafe void WriteEvent (global::Java.Lang.Object eventParam)
		{
			// Resolves the ID of the method that takes an Object and returns void. The parameter
			// is typed as Object because the Java class declares a type parameter T.
			if (id_writeEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_writeEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "writeEvent", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The event object goes into the single JValue slot as is. No local reference is
				// created, so none is released afterward.
				__args [0] = new JValue (eventParam);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeEvent_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeEvent", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventsFilesManager", DoNotGenerateAcw=true)]
	internal partial class EventsFilesManagerInvoker : EventsFilesManager {

		/// <summary>
		/// Used when a Java instance of the abstract class has to be wrapped but no managed
		/// subclass exists for its concrete Java type.
		/// </summary>
		public EventsFilesManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Method ID used only by the invoker's own GenerateUniqueRollOverFileName. It is separate
		/// from the base class's IDs because the base declares that method abstract.
		/// </summary>
		static IntPtr id_generateUniqueRollOverFileName;

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType on invoker instances. As
		/// a result, every inherited method takes the plain virtual-call branch and reaches the
		/// concrete Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EventsFilesManagerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsFilesManager']/method[@name='generateUniqueRollOverFileName' and count(parameter)=0]"
		[Register ("generateUniqueRollOverFileName", "()Ljava/lang/String;", "GetGenerateUniqueRollOverFileNameHandler")]
		protected override unsafe string GenerateUniqueRollOverFileName ()
		{
			// Looks up the method ID once. No threshold check is needed here, because an invoker
			// always wraps a Java object that has its own implementation.
			if (id_generateUniqueRollOverFileName == IntPtr.Zero)
				id_generateUniqueRollOverFileName = JNIEnv.GetMethodID (class_ref, "generateUniqueRollOverFileName", "()Ljava/lang/String;");
			try {
				// The returned local string reference is converted to a managed string.
				// TransferLocalRef means it is released as part of that conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateUniqueRollOverFileName), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
