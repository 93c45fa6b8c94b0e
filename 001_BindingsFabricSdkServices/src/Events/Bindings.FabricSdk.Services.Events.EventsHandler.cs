/*
 * Makes the Java class io.fabric.sdk.android.services.events.EventsHandler usable from managed
 * code through JNI. Managed callers can read and write its protected context, executor and
 * strategy fields and call its disable, executeAsync, executeSync, onRollOver, recordEventAsync
 * and recordEventSync methods. Each accessor or method looks up a JNI field or method ID against
 * class_ref on first use and caches it. It then turns the arguments into JNI values and frees any
 * local references it created. Each n_ method runs the other way: it wraps the raw handles Java
 * passes in and calls the managed member. EventsHandlerInvoker is the concrete wrapper for Java
 * instances of the abstract class.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']"
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/events/EventsHandler", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class EventsHandler : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Events.IEventsStorageListener {
		// JNI field IDs for the three protected fields. The matching accessor resolves each one on
		// first use and reuses it afterwards. IntPtr.Zero means the ID has not been looked up yet.
		static IntPtr context_jfieldId;
		static IntPtr executor_jfieldId;
		static IntPtr strategy_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/field[@name='context']"
		[Register ("context")]
		protected global::Android.Content.Context Context {
			get {
				// The descriptor must match the Java field type exactly or the lookup fails.
				// Caching the ID means later reads and writes skip the lookup.
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;"); 
				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// wrapper, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;"); 
				// ToLocalJniHandle makes a fresh local reference for the value. The finally block
				// deletes it even if SetField throws, so repeated writes do not build up local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/field[@name='executor']"
		[Register ("executor")]
		protected global::Java.Util.Concurrent.IScheduledExecutorService Executor {
			get {
				if (executor_jfieldId == IntPtr.Zero)
					executor_jfieldId = JNIEnv.GetFieldID (class_ref, "executor", "Ljava/util/concurrent/ScheduledExecutorService;"); 
				IntPtr __ret = JNIEnv.GetObjectField (Handle, executor_jfieldId);
				// Same ownership rule as Context: the wrapper for the executor interface takes
				// over the local reference from GetObjectField.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IScheduledExecutorService> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (executor_jfieldId == IntPtr.Zero)
					executor_jfieldId = JNIEnv.GetFieldID (class_ref, "executor", "Ljava/util/concurrent/ScheduledExecutorService;"); 
				// The setter follows the same pattern as Context: it creates a local handle,
				// stores it in the field and always deletes it afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, executor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/field[@name='strategy']"
		[Register ("strategy")]
		protected global::Bindings.FabricSdk.Services.Events.IEventsStrategy Strategy {
			get {
				if (strategy_jfieldId == IntPtr.Zero)
					strategy_jfieldId = JNIEnv.GetFieldID (class_ref, "strategy", "Lio/fabric/sdk/android/services/events/EventsStrategy;"); 
				IntPtr __ret = JNIEnv.GetObjectField (Handle, strategy_jfieldId);
				// Strategy is wrapped as the IEventsStrategy interface; the descriptor names the
				// Java EventsStrategy type that the field holds.
				return global::Java.Lang.Object.GetObject<global::Bindings.FabricSdk.Services.Events.IEventsStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (strategy_jfieldId == IntPtr.Zero)
					strategy_jfieldId = JNIEnv.GetFieldID (class_ref, "strategy", "Lio/fabric/sdk/android/services/events/EventsStrategy;"); 
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, strategy_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Holds the Java class handle once FindClass has filled it on the first read of class_ref.
		// Later reads return the held value.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventsHandler", ref java_class_handle);
			}
		}
		
		// ThresholdClass and ThresholdType name the Java class and managed type this binding
		// stands for. A managed subclass inherits these values, so its GetType() differs from
		// ThresholdType, and the method wrappers use that difference.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (EventsHandler); }
		}
		
		// Wraps an existing Java object. transfer says whether the wrapper takes over the given
		// reference or only borrows it.
		protected EventsHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		

		static IntPtr id_ctor_Landroid_content_Context_Lio_fabric_sdk_android_services_events_EventsStrategy_Lio_fabric_sdk_android_services_events_EventsFilesManager_Ljava_util_concurrent_ScheduledExecutorService_;

		// cb_disable keeps the delegate handed to JNI referenced so it is not collected while Java
		// may still call it. id_disable caches the virtual method ID.
		static Delegate cb_disable;
		static IntPtr id_disable;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
			try {
				// Example: for an EventsHandlerInvoker, GetType() equals ThresholdType, so
				// CallVoidMethod dispatches virtually to the Java object. For a managed subclass
				// the types differ, and the nonvirtual call runs EventsHandler.disable directly.
				// Without that, a managed override calling base.Disable() would be routed back
				// into itself. The nonvirtual method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_disable);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disable", "()V"));
			} finally {
			}
		}
		// The Register attribute names this method as the connector. It builds the native callback
		// for disable once and returns the cached delegate on later calls.
		private static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disable);
			return cb_disable;
		}
		
		// Java calls this when disable runs on the Java peer of a managed object. The this handle
		// belongs to the JNI call frame, so it is wrapped with DoNotTransfer.
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			Bindings.FabricSdk.Services.Events.EventsHandler __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.EventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disable ();
		}

		static Delegate cb_executeAsync_Ljava_lang_Runnable_;
		static IntPtr id_executeAsync_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/method[@name='executeAsync' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("executeAsync", "(Ljava/lang/Runnable;)V", "GetExecuteAsync_Ljava_lang_Runnable_Handler")]
		public unsafe void ExecuteAsync (global::Java.Lang.IRunnable runnable)
		{
			if (id_executeAsync_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_executeAsync_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "executeAsync", "(Ljava/lang/Runnable;)V");
			try {
				// One JValue slot per Java parameter, allocated on the stack, so the call needs no
				// heap array. The slots are valid only until the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (runnable);
				// Same dispatch rule as Disable: a virtual call when the runtime type is the
				// threshold type, and a nonvirtual call on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_executeAsync_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeAsync", "(Ljava/lang/Runnable;)V"), __args);
			} finally {
			}
		}
		private static Delegate GetExecuteAsync_Ljava_lang_Runnable_Handler ()
		{
			if (cb_executeAsync_Ljava_lang_Runnable_ == null)
				cb_executeAsync_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteAsync_Ljava_lang_Runnable_);
			return cb_executeAsync_Ljava_lang_Runnable_;
		}
		
		static void n_ExecuteAsync_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			Bindings.FabricSdk.Services.Events.EventsHandler __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.EventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The runnable handle is borrowed from the calling Java frame, so the wrapper must not
			// take ownership of it.
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteAsync (runnable);
		}

		static Delegate cb_executeSync_Ljava_lang_Runnable_;
		static IntPtr id_executeSync_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/method[@name='executeSync' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("executeSync", "(Ljava/lang/Runnable;)V", "GetExecuteSync_Ljava_lang_Runnable_Handler")]
		public unsafe void ExecuteSync (global::Java.Lang.IRunnable runnable)
		{
			if (id_executeSync_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_executeSync_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "executeSync", "(Ljava/lang/Runnable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The managed runnable is passed as its Java handle. No local reference is created
				// here, so the finally block has nothing to release.
				__args [0] = new JValue (runnable);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_executeSync_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSync", "(Ljava/lang/Runnable;)V"), __args);
			} finally {
			}
		}
		private static Delegate GetExecuteSync_Ljava_lang_Runnable_Handler ()
		{
			if (cb_executeSync_Ljava_lang_Runnable_ == null)
				cb_executeSync_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteSync_Ljava_lang_Runnable_);
			return cb_executeSync_Ljava_lang_Runnable_;
		}
		
		static void n_ExecuteSync_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			// Reverse path of ExecuteSync: it unwraps the peer and then the runnable before
			// forwarding them to the managed method.
			Bindings.FabricSdk.Services.Events.EventsHandler __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.EventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSync (runnable);
		}

		static Delegate cb_onRollOver_Ljava_lang_String_;
		static IntPtr id_onRollOver_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/method[@name='onRollOver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRollOver", "(Ljava/lang/String;)V", "GetOnRollOver_Ljava_lang_String_Handler")]
		public unsafe void OnRollOver (string rolledOverFile)
		{
			if (id_onRollOver_Ljava_lang_String_ == IntPtr.Zero)
				id_onRollOver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRollOver", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference from the managed string. It is
			// deleted in finally after the call, whether or not the call throws.
			IntPtr native_rolledOverFile = JNIEnv.NewString (rolledOverFile);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_rolledOverFile);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onRollOver_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRollOver", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_rolledOverFile);
			}
		}
		private static Delegate GetOnRollOver_Ljava_lang_String_Handler ()
		{
			if (cb_onRollOver_Ljava_lang_String_ == null)
				cb_onRollOver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRollOver_Ljava_lang_String_);
			return cb_onRollOver_Ljava_lang_String_;
		}
		
		static void n_OnRollOver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rolledOverFile)
		{
			Bindings.FabricSdk.Services.Events.EventsHandler __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.EventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string and leaves the handle owned by
			// the caller.
			string rolledOverFile = JNIEnv.GetString (native_rolledOverFile, JniHandleOwnership.DoNotTransfer);
			__this.OnRollOver (rolledOverFile);
		}

		static Delegate cb_recordEventAsync_Ljava_lang_Object_Z;
		static IntPtr id_recordEventAsync_Ljava_lang_Object_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/method[@name='recordEventAsync' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[Register ("recordEventAsync", "(Ljava/lang/Object;Z)V", "GetRecordEventAsync_Ljava_lang_Object_ZHandler")]
		public unsafe void RecordEventAsync (global::Java.Lang.Object eventParam, bool sendImmediately)
		{
			if (id_recordEventAsync_Ljava_lang_Object_Z == IntPtr.Zero)
				id_recordEventAsync_Ljava_lang_Object_Z = JNIEnv.GetMethodID (class_ref, "recordEventAsync", "(Ljava/lang/Object;Z)V");
			try {
				// Slot order follows the descriptor (Ljava/lang/Object;Z)V: slot 0 is the Object,
				// slot 1 the boolean Z, and the trailing V means no return value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (eventParam);
				__args [1] = new JValue (sendImmediately);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_recordEventAsync_Ljava_lang_Object_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordEventAsync", "(Ljava/lang/Object;Z)V"), __args);
			} finally {
			}
		}
		private static Delegate GetRecordEventAsync_Ljava_lang_Object_ZHandler ()
		{
			if (cb_recordEventAsync_Ljava_lang_Object_Z == null)
				cb_recordEventAsync_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_RecordEventAsync_Ljava_lang_Object_Z);
			return cb_recordEventAsync_Ljava_lang_Object_Z;
		}
		
		static void n_RecordEventAsync_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam, bool sendImmediately)
		{
			Bindings.FabricSdk.Services.Events.EventsHandler __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.EventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event object is wrapped as a plain Java.Lang.Object without taking ownership.
			// The boolean arrives already as a managed bool.
			global::Java.Lang.Object eventParam = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			__this.RecordEventAsync (eventParam, sendImmediately);
		}

		static Delegate cb_recordEventSync_Ljava_lang_Object_;
		static IntPtr id_recordEventSync_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/class[@name='EventsHandler']/method[@name='recordEventSync' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("recordEventSync", "(Ljava/lang/Object;)V", "GetRecordEventSync_Ljava_lang_Object_Handler")]
		public unsafe void RecordEventSync (global::Java.Lang.Object eventParam)
		{
			if (id_recordEventSync_Ljava_lang_Object_ == IntPtr.Zero)
				id_recordEventSync_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "recordEventSync", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A single slot holds the event object for the descriptor (Ljava/lang/Object;)V.
				__args [0] = new JValue (eventParam);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_recordEventSync_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordEventSync", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}
		private static Delegate GetRecordEventSync_Ljava_lang_Object_Handler ()
		{
			if (cb_recordEventSync_Ljava_lang_Object_ == null)
				cb_recordEventSync_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordEventSync_Ljava_lang_Object_);
			return cb_recordEventSync_Ljava_lang_Object_;
		}
		
		static void n_RecordEventSync_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam)
		{
			Bindings.FabricSdk.Services.Events.EventsHandler __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.EventsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object eventParam = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_eventParam, JniHandleOwnership.DoNotTransfer);
			__this.RecordEventSync (eventParam);
		}

	}
	
	/// <summary>
	/// Concrete type that wraps a Java EventsHandler when no managed subclass owns the object.
	/// DoNotGenerateAcw maps it onto the existing Java class rather than creating a new Java type
	/// for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/events/EventsHandler", DoNotGenerateAcw=true)]
	internal class EventsHandlerInvoker : EventsHandler {
		
		public EventsHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		
		/// <summary>
		/// Because ThresholdType is this invoker's own type, GetType() == ThresholdType holds for
		/// it, and every method wrapper dispatches virtually to the Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EventsHandlerInvoker); }
		}
	}

}
