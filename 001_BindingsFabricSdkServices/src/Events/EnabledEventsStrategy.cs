/*
 * Exposes an abstract Java event strategy class to managed code, with its type parameter T
 * appearing as Java.Lang.Object. Calls travel in two directions. Outgoing managed calls to the
 * virtual methods and protected fields go through JNI, using method and field IDs looked up once
 * against the class handle that class_ref caches. Incoming Java calls to methods that a managed
 * subclass overrides arrive through the static n_ callbacks, whose Get...Handler methods supply
 * the delegates named in each Register attribute; each callback finds the managed peer for the raw
 * handle and runs the override. Abstract members have no outgoing path here and must come from an
 * override or the invoker subclass.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EnabledEventsStrategy", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public abstract class EnabledEventsStrategy : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Events.IEventsStrategy, global::Bindings.FabricSdk.Services.Events.IEventsManager, global::Bindings.FabricSdk.Services.Events.IFileRollOverManager {
		// Field IDs for the two protected Java fields. They are shared by all instances and
		// resolved on first access.
		static IntPtr context_jfieldId;
		static IntPtr filesManager_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/field[@name='context']"
		[global::Android.Runtime.Register ("context")]
		protected global::Android.Content.Context Context {
			get {
				// The getter and the setter both resolve the ID, since either may run first.
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				// TransferLocalRef lets the wrapper own and free the local reference from
				// GetObjectField; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");

				// ToLocalJniHandle makes a local reference that SetField only reads. Without the
				// delete, repeated sets within one native call would pile up local references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try { 
					JNIEnv.SetField (Handle, context_jfieldId, local_value);
				} finally {
					// Runs even if SetField throws, so the local reference is never left behind.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/field[@name='filesManager']"
		[global::Android.Runtime.Register ("filesManager")]
		protected global::Bindings.FabricSdk.Services.Events.EventsFilesManager FilesManager {
			get {
				if (filesManager_jfieldId == IntPtr.Zero)
					filesManager_jfieldId = JNIEnv.GetFieldID (class_ref, "filesManager", "Lio/fabric/sdk/android/services/events/EventsFilesManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, filesManager_jfieldId);
				// Same ownership rule as Context: the local reference returned by the field read
				// passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EventsFilesManager> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (filesManager_jfieldId == IntPtr.Zero)
					filesManager_jfieldId = JNIEnv.GetFieldID (class_ref, "filesManager", "Lio/fabric/sdk/android/services/events/EventsFilesManager;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try { 
					JNIEnv.SetField (Handle, filesManager_jfieldId, local_value);
				} finally {
					// Freed in the finally block for the same reason as in the Context setter.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Holds the class handle once FindClass has resolved it; it is zero until class_ref is
		// first read.
		internal static IntPtr java_class_handle;
		// `new` hides the base type's class_ref, so lookups in this type use the
		// EnabledEventsStrategy class. FindClass fills java_class_handle on its first call and
		// returns the stored handle after that.
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EnabledEventsStrategy", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		// maps. The virtual methods below compare ThresholdType with the runtime type to choose
		// between a virtual and a non-virtual Java call.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EnabledEventsStrategy); }
		}

		// Wraps an existing Java instance without creating one; the invoker subclass builds on
		// this constructor.
		protected EnabledEventsStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor ID shared across instances; only the exact-type branch below reads it.
		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_concurrent_ScheduledExecutorService_Lio_fabric_sdk_android_services_events_EventsFilesManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/constructor[@name='EnabledEventsStrategy' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.concurrent.ScheduledExecutorService'] and parameter[3][@type='io.fabric.sdk.android.services.events.EventsFilesManager']]"
		protected unsafe EnabledEventsStrategy (global::Android.Content.Context context, global::Java.Util.Concurrent.IScheduledExecutorService executorService, global::Bindings.FabricSdk.Services.Events.EventsFilesManager filesManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so a nonzero handle here means one is already
			// attached to this instance, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments are packed once on the stack and used by whichever branch
				// runs; null references reach Java as null.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (executorService);
				__args [2] = new JValue (filesManager);

				// For a managed subclass, the Java object is created from GetType() and the
				// constructor signature rather than from the base Java class, so that Java calls
				// on it can reach the managed overrides.
				if (GetType () != typeof (EnabledEventsStrategy)) {
					// StartCreateInstance allocates the object and SetHandle links it to this peer
					// before FinishCreateInstance runs the Java constructor, so any call the
					// constructor makes back into managed code finds this instance already linked.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/concurrent/ScheduledExecutorService;Lio/fabric/sdk/android/services/events/EventsFilesManager;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/util/concurrent/ScheduledExecutorService;Lio/fabric/sdk/android/services/events/EventsFilesManager;)V", __args);
					return;
				}

				// The constructor ID for the exact-type branch is looked up on first use and kept
				// in the static field.
				if (id_ctor_Landroid_content_Context_Ljava_util_concurrent_ScheduledExecutorService_Lio_fabric_sdk_android_services_events_EventsFilesManager_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_util_concurrent_ScheduledExecutorService_Lio_fabric_sdk_android_services_events_EventsFilesManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/concurrent/ScheduledExecutorService;Lio/fabric/sdk/android/services/events/EventsFilesManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_util_concurrent_ScheduledExecutorService_Lio_fabric_sdk_android_services_events_EventsFilesManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle, matching the order in the
				// subclass branch.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_concurrent_ScheduledExecutorService_Lio_fabric_sdk_android_services_events_EventsFilesManager_, __args);
			} finally {
			}
		}

		// Delegate for the getRollover callback, created on first request by GetGetRolloverHandler
		// and then reused.
		static Delegate cb_getRollover;
		#pragma warning disable 0169
		static Delegate GetGetRolloverHandler ()
		{
			// CreateDelegate wraps n_GetRollover so a managed exception is carried back to Java
			// rather than crossing native frames.
			if (cb_getRollover == null)
				cb_getRollover = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRollover);
			return cb_getRollover;
		}

		static int n_GetRollover (IntPtr jnienv, IntPtr native__this)
		{
			// The native this is borrowed from the calling frame, hence DoNotTransfer; the call
			// then goes to the managed peer's Rollover, including any override.
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rollover;
		}
		#pragma warning restore 0169

		// This ID serves only the virtual path; the non-virtual path below looks its ID up on each
		// call.
		static IntPtr id_getRollover;
		public virtual unsafe int Rollover {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='getRollover' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRollover", "()I", "GetGetRolloverHandler")]
			get {
				if (id_getRollover == IntPtr.Zero)
					id_getRollover = JNIEnv.GetMethodID (class_ref, "getRollover", "()I");
				try {

					// Only an instance whose runtime type equals ThresholdType takes the plain
					// virtual call. Suppose a subclass MyStrategy overrides Rollover and calls
					// base.Rollover: its type differs, so the call goes non-virtually to
					// ThresholdClass and Java runs the base body. A virtual call would dispatch
					// back into the override and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRollover);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRollover", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_cancelTimeBasedFileRollOver;
		#pragma warning disable 0169
		static Delegate GetCancelTimeBasedFileRollOverHandler ()
		{
			if (cb_cancelTimeBasedFileRollOver == null)
				cb_cancelTimeBasedFileRollOver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimeBasedFileRollOver);
			return cb_cancelTimeBasedFileRollOver;
		}

		static void n_CancelTimeBasedFileRollOver (IntPtr jnienv, IntPtr native__this)
		{
			// Java reaches a managed override of CancelTimeBasedFileRollOver this way; a subclass
			// without an override runs the outgoing virtual wrapper below.
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimeBasedFileRollOver ();
		}
		#pragma warning restore 0169

		static Delegate cb_configureRollover_I;
		#pragma warning disable 0169
		static Delegate GetConfigureRollover_IHandler ()
		{
			if (cb_configureRollover_I == null)
				cb_configureRollover_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ConfigureRollover_I);
			return cb_configureRollover_I;
		}

		// The interval arrives as a JNI int and is passed unchanged to the managed
		// ConfigureRollover override.
		static void n_ConfigureRollover_I (IntPtr jnienv, IntPtr native__this, int rolloverIntervalSeconds)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureRollover (rolloverIntervalSeconds);
		}
		#pragma warning restore 0169

		static Delegate cb_deleteAllEvents;
		#pragma warning disable 0169
		static Delegate GetDeleteAllEventsHandler ()
		{
			if (cb_deleteAllEvents == null)
				cb_deleteAllEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllEvents);
			return cb_deleteAllEvents;
		}

		static void n_DeleteAllEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's deleteAllEvents call to the managed DeleteAllEvents of the peer
			// found for the handle.
			__this.DeleteAllEvents ();
		}
		#pragma warning restore 0169

		static Delegate cb_recordEvent_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetRecordEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_recordEvent_Ljava_lang_Object_ == null)
				cb_recordEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordEvent_Ljava_lang_Object_);
			return cb_recordEvent_Ljava_lang_Object_;
		}

		static void n_RecordEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is typed as Java.Lang.Object because T has no managed type here. A null
			// handle gives a null event, which is passed on as is.
			global::Java.Lang.Object eventParam = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			__this.RecordEvent (eventParam);
		}
		#pragma warning restore 0169

		static Delegate cb_rollFileOver;
		#pragma warning disable 0169
		static Delegate GetRollFileOverHandler ()
		{
			if (cb_rollFileOver == null)
				cb_rollFileOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RollFileOver);
			return cb_rollFileOver;
		}

		static bool n_RollFileOver (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool returned by the managed RollFileOver becomes the Java method's return
			// value.
			return __this.RollFileOver ();
		}
		#pragma warning restore 0169

		static Delegate cb_scheduleTimeBasedRollOverIfNeeded;
		#pragma warning disable 0169
		static Delegate GetScheduleTimeBasedRollOverIfNeededHandler ()
		{
			if (cb_scheduleTimeBasedRollOverIfNeeded == null)
				cb_scheduleTimeBasedRollOverIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleTimeBasedRollOverIfNeeded);
			return cb_scheduleTimeBasedRollOverIfNeeded;
		}

		static void n_ScheduleTimeBasedRollOverIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed ScheduleTimeBasedRollOverIfNeeded, whose base version calls
			// back out to Java.
			__this.ScheduleTimeBasedRollOverIfNeeded ();
		}
		#pragma warning restore 0169

		static Delegate cb_sendEvents;
		#pragma warning disable 0169
		static Delegate GetSendEventsHandler ()
		{
			if (cb_sendEvents == null)
				cb_sendEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendEvents);
			return cb_sendEvents;
		}

		static void n_SendEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's sendEvents call to the peer's SendEvents.
			__this.SendEvents ();
		}
		#pragma warning restore 0169

		// Cached ID for the virtual path only.
		static IntPtr id_cancelTimeBasedFileRollOver;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='cancelTimeBasedFileRollOver' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelTimeBasedFileRollOver", "()V", "GetCancelTimeBasedFileRollOverHandler")]
		public virtual unsafe void CancelTimeBasedFileRollOver ()
		{
			if (id_cancelTimeBasedFileRollOver == IntPtr.Zero)
				id_cancelTimeBasedFileRollOver = JNIEnv.GetMethodID (class_ref, "cancelTimeBasedFileRollOver", "()V");
			try {

				// Same dispatch rule as Rollover: a virtual call for an exact type match,
				// otherwise a non-virtual call on ThresholdClass so the base Java body runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_cancelTimeBasedFileRollOver);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTimeBasedFileRollOver", "()V"));
			} finally {
			}
		}

		static IntPtr id_configureRollover_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='configureRollover' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("configureRollover", "(I)V", "GetConfigureRollover_IHandler")]
		public abstract void ConfigureRollover (int rolloverIntervalSeconds);

		static IntPtr id_deleteAllEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='deleteAllEvents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllEvents", "()V", "GetDeleteAllEventsHandler")]
		public virtual unsafe void DeleteAllEvents ()
		{
			if (id_deleteAllEvents == IntPtr.Zero)
				id_deleteAllEvents = JNIEnv.GetMethodID (class_ref, "deleteAllEvents", "()V");
			try {

				// An exact type gets the virtual call; a subclass that calls base reaches the Java
				// body through the non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_deleteAllEvents);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAllEvents", "()V"));
			} finally {
			}
		}

		static IntPtr id_recordEvent_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='recordEvent' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("recordEvent", "(Ljava/lang/Object;)V", "GetRecordEvent_Ljava_lang_Object_Handler")]
		public abstract void RecordEvent (global::Java.Lang.Object eventParam);

		static IntPtr id_rollFileOver;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='rollFileOver' and count(parameter)=0]"
		[global::Android.Runtime.Register ("rollFileOver", "()Z", "GetRollFileOverHandler")]
		public virtual unsafe bool RollFileOver ()
		{
			if (id_rollFileOver == IntPtr.Zero)
				id_rollFileOver = JNIEnv.GetMethodID (class_ref, "rollFileOver", "()Z");
			try {

				// Java's boolean result is returned directly by whichever call runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (  Handle, id_rollFileOver);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rollFileOver", "()Z"));
			} finally {
			}
		}

		static IntPtr id_scheduleTimeBasedRollOverIfNeeded;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='scheduleTimeBasedRollOverIfNeeded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("scheduleTimeBasedRollOverIfNeeded", "()V", "GetScheduleTimeBasedRollOverIfNeededHandler")]
		public virtual unsafe void ScheduleTimeBasedRollOverIfNeeded ()
		{
			if (id_scheduleTimeBasedRollOverIfNeeded == IntPtr.Zero)
				id_scheduleTimeBasedRollOverIfNeeded = JNIEnv.GetMethodID (class_ref, "scheduleTimeBasedRollOverIfNeeded", "()V");
			try {

				// The virtual or non-virtual choice follows the same rule as the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_scheduleTimeBasedRollOverIfNeeded);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduleTimeBasedRollOverIfNeeded", "()V"));
			} finally {
			}
		}

		static IntPtr id_sendEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='sendEvents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendEvents", "()V", "GetSendEventsHandler")]
		public virtual unsafe void SendEvents ()
		{
			if (id_sendEvents == IntPtr.Zero)
				id_sendEvents = JNIEnv.GetMethodID (class_ref, "sendEvents", "()V");
			try {

				// Same dispatch rule; a subclass override that calls base.SendEvents ends up in
				// the base Java body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_sendEvents);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvents", "()V"));
			} finally {
			}
		}

		// Delegate for the getFilesSender callback, built on first request.
		static Delegate cb_getFilesSender;
		#pragma warning disable 0169
		static Delegate GetGetFilesSenderHandler ()
		{
			if (cb_getFilesSender == null)
				cb_getFilesSender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilesSender);
			return cb_getFilesSender;
		}

		static IntPtr n_GetFilesSender (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy __this = global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.EnabledEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference to the sender's Java object goes back to Java; a null sender
			// becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.FilesSender);
		}
		#pragma warning restore 0169

		// Declared without a JNI path in this class. A managed subclass supplies the getter, and
		// Java reaches it through n_GetFilesSender.
		public abstract global::Bindings.FabricSdk.Services.Events.IFilesSender FilesSender {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EnabledEventsStrategy']/method[@name='getFilesSender' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;", "GetGetFilesSenderHandler")]
			get;
		}
	}
}
