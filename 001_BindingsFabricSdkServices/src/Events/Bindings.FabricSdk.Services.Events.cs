/*
 * Lets C# code call Java objects that implement the event-strategy, file roll-over and file-sender
 * interfaces through JNI, and also provides entry points for calls coming the other way. Each
 * invoker's constructor checks that the handle is an instance of its interface. It then keeps a
 * global reference to the object's runtime class. Each managed member looks up its JNI method ID
 * on that class the first time it is used, caches it, and calls through it. The static n_ methods,
 * wrapped in lazily cached delegates, turn a raw handle back into its managed peer and forward the
 * call to it. The sender that the strategy exposes is the type wrapped by the third invoker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStrategy']"
	[Register ("io/fabric/sdk/android/services/events/EventsStrategy", DoNotGenerateAcw=true)]
	internal partial class IEventsStrategyInvoker : Java.Lang.Object, IEventsStrategy {
		/// <summary>
		/// Resolved once when the type is initialised and shared by every instance; only Validate
		/// uses it, to test handles against the interface itself.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventsStrategy");
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class rather than the
		/// interface, so method IDs resolve against the implementing class; released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the base class takes the handle under the given ownership.
		/// </summary>
		public IEventsStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current native
			// frame. It is promoted to a global reference so it lasts as long as this wrapper, and
			// the local one is freed straight away so it does not take up a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the wrapped object's class and this invoker type to the base class, so it sees the
		/// concrete Java class instead of the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IEventsStrategyInvoker); }
		}

		/// <summary>
		/// Goes through the shared peer lookup, so an already-wrapped handle can yield its existing
		/// managed object; transfer says whether the caller's reference is taken over.
		/// </summary>
		public static IEventsStrategy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventsStrategy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class next to the interface it
			// failed to match, e.g. a plain object handle reports its own class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.EventsStrategy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose a no-op instead of freeing the
			// same global reference twice; the class reference is dropped before the base releases
			// the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Built on the first request and then reused; being static, one delegate serves every
		/// instance, and it wraps n_GetFilesSender in the JNINativeWrapper marshalling.
		/// </summary>
		static Delegate cb_getFilesSender;
		static Delegate GetGetFilesSenderHandler ()
		{
			if (cb_getFilesSender == null)
				cb_getFilesSender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilesSender);
			return cb_getFilesSender;
		}

		/// <summary>
		/// Entry point for a Java-side call: native__this stays owned by the caller
		/// (DoNotTransfer), and the managed result is handed back as a new local handle for Java to
		/// use.
		/// </summary>
		static IntPtr n_GetFilesSender (IntPtr jnienv, IntPtr native__this)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FilesSender);
		}

		/// <summary>
		/// Per-instance cache of the method ID; zero means "not yet looked up", so the first access
		/// pays for GetMethodID and later ones reuse it.
		/// </summary>
		IntPtr id_getFilesSender;
		public IFilesSender FilesSender {
			get {
				if (id_getFilesSender == IntPtr.Zero)
					id_getFilesSender = JNIEnv.GetMethodID (class_ref, "getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets the returned
				// wrapper take it over and release it, so nothing leaks per call.
				return global::Java.Lang.Object.GetObject<IFilesSender> (JNIEnv.CallObjectMethod  (Handle, id_getFilesSender), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deleteAllEvents;
		static Delegate GetDeleteAllEventsHandler ()
		{
			if (cb_deleteAllEvents == null)
				cb_deleteAllEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllEvents);
			return cb_deleteAllEvents;
		}

		/// <summary>
		/// Same pattern as the other n_ methods: resolve the peer without taking the reference,
		/// then forward with no arguments or return value.
		/// </summary>
		static void n_DeleteAllEvents (IntPtr jnienv, IntPtr native__this)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllEvents ();
		}

		IntPtr id_deleteAllEvents;
		public void DeleteAllEvents ()
		{
			if (id_deleteAllEvents == IntPtr.Zero)
				id_deleteAllEvents = JNIEnv.GetMethodID (class_ref, "deleteAllEvents", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_deleteAllEvents);
		}

		static Delegate cb_recordEvent_Ljava_lang_Object_;
		static Delegate GetRecordEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_recordEvent_Ljava_lang_Object_ == null)
				cb_recordEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordEvent_Ljava_lang_Object_);
			return cb_recordEvent_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the receiver and the event argument belong to the caller's frame, so each is
		/// wrapped with DoNotTransfer and is not freed here.
		/// </summary>
		static void n_RecordEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object t = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.RecordEvent (t);
		}

		IntPtr id_recordEvent_Ljava_lang_Object_;
		/// <summary>
		/// The single argument is passed as a JValue built from p0, matching the
		/// "(Ljava/lang/Object;)V" signature: one object in, nothing returned.
		/// </summary>
		public unsafe void RecordEvent (Java.Lang.Object p0)
		{
			if (id_recordEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_recordEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "recordEvent", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_recordEvent_Ljava_lang_Object_, new JValue (p0));
		}

		static Delegate cb_sendEvents;
		static Delegate GetSendEventsHandler ()
		{
			if (cb_sendEvents == null)
				cb_sendEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendEvents);
			return cb_sendEvents;
		}

		static void n_SendEvents (IntPtr jnienv, IntPtr native__this)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendEvents ();
		}

		IntPtr id_sendEvents;
		/// <summary>
		/// No-argument void call; the method ID is cached exactly as for DeleteAllEvents.
		/// </summary>
		public void SendEvents ()
		{
			if (id_sendEvents == IntPtr.Zero)
				id_sendEvents = JNIEnv.GetMethodID (class_ref, "sendEvents", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sendEvents);
		}

		static Delegate cb_cancelTimeBasedFileRollOver;
		static Delegate GetCancelTimeBasedFileRollOverHandler ()
		{
			if (cb_cancelTimeBasedFileRollOver == null)
				cb_cancelTimeBasedFileRollOver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimeBasedFileRollOver);
			return cb_cancelTimeBasedFileRollOver;
		}

		static void n_CancelTimeBasedFileRollOver (IntPtr jnienv, IntPtr native__this)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimeBasedFileRollOver ();
		}

		IntPtr id_cancelTimeBasedFileRollOver;
		public void CancelTimeBasedFileRollOver ()
		{
			if (id_cancelTimeBasedFileRollOver == IntPtr.Zero)
				id_cancelTimeBasedFileRollOver = JNIEnv.GetMethodID (class_ref, "cancelTimeBasedFileRollOver", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancelTimeBasedFileRollOver);
		}

		static Delegate cb_rollFileOver;
		static Delegate GetRollFileOverHandler ()
		{
			if (cb_rollFileOver == null)
				cb_rollFileOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RollFileOver);
			return cb_rollFileOver;
		}

		/// <summary>
		/// The managed boolean result is passed straight back to the Java caller.
		/// </summary>
		static bool n_RollFileOver (IntPtr jnienv, IntPtr native__this)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RollFileOver ();
		}

		IntPtr id_rollFileOver;
		/// <summary>
		/// "()Z" declares a boolean return, so CallBooleanMethod is used and its value is returned
		/// unchanged.
		/// </summary>
		public bool RollFileOver ()
		{
			if (id_rollFileOver == IntPtr.Zero)
				id_rollFileOver = JNIEnv.GetMethodID (class_ref, "rollFileOver", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_rollFileOver);
		}

		static Delegate cb_scheduleTimeBasedRollOverIfNeeded;
		static Delegate GetScheduleTimeBasedRollOverIfNeededHandler ()
		{
			if (cb_scheduleTimeBasedRollOverIfNeeded == null)
				cb_scheduleTimeBasedRollOverIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleTimeBasedRollOverIfNeeded);
			return cb_scheduleTimeBasedRollOverIfNeeded;
		}

		static void n_ScheduleTimeBasedRollOverIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			IEventsStrategy __this = global::Java.Lang.Object.GetObject<IEventsStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleTimeBasedRollOverIfNeeded ();
		}

		IntPtr id_scheduleTimeBasedRollOverIfNeeded;
		/// <summary>
		/// Last member of this invoker; it follows the same lazy-ID, void-call pattern as the other
		/// methods.
		/// </summary>
		public void ScheduleTimeBasedRollOverIfNeeded ()
		{
			if (id_scheduleTimeBasedRollOverIfNeeded == IntPtr.Zero)
				id_scheduleTimeBasedRollOverIfNeeded = JNIEnv.GetMethodID (class_ref, "scheduleTimeBasedRollOverIfNeeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_scheduleTimeBasedRollOverIfNeeded);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FileRollOverManager']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/FileRollOverManager", DoNotGenerateAcw=true)]
	internal class IFileRollOverManagerInvoker : Java.Lang.Object, IFileRollOverManager {
		/// <summary>
		/// Same validation and class-reference scheme as the strategy invoker, applied to the
		/// roll-over interface; these caches are separate from the first class's even where the
		/// member names repeat.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/FileRollOverManager");
		IntPtr class_ref;

		/// <summary>
		/// A handle that is not a roll-over manager is rejected in Validate before the base class
		/// accepts it.
		/// </summary>
		public IFileRollOverManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IFileRollOverManagerInvoker); }
		}

		public static IFileRollOverManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileRollOverManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.FileRollOverManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guards against a double release, as in the first invoker.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_cancelTimeBasedFileRollOver;
		static Delegate GetCancelTimeBasedFileRollOverHandler ()
		{
			if (cb_cancelTimeBasedFileRollOver == null)
				cb_cancelTimeBasedFileRollOver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimeBasedFileRollOver);
			return cb_cancelTimeBasedFileRollOver;
		}

		static void n_CancelTimeBasedFileRollOver (IntPtr jnienv, IntPtr native__this)
		{
			IFileRollOverManager __this = global::Java.Lang.Object.GetObject<IFileRollOverManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimeBasedFileRollOver ();
		}

		IntPtr id_cancelTimeBasedFileRollOver;
		/// <summary>
		/// Method IDs are resolved against this object's own class_ref, so one wrapper's cache is
		/// never used with another wrapper's class.
		/// </summary>
		public void CancelTimeBasedFileRollOver ()
		{
			if (id_cancelTimeBasedFileRollOver == IntPtr.Zero)
				id_cancelTimeBasedFileRollOver = JNIEnv.GetMethodID (class_ref, "cancelTimeBasedFileRollOver", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancelTimeBasedFileRollOver);
		}

		static Delegate cb_rollFileOver;
		static Delegate GetRollFileOverHandler ()
		{
			if (cb_rollFileOver == null)
				cb_rollFileOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RollFileOver);
			return cb_rollFileOver;
		}

		/// <summary>
		/// Java-to-managed path for the boolean roll-over call; the peer is looked up without
		/// taking ownership of the handle.
		/// </summary>
		static bool n_RollFileOver (IntPtr jnienv, IntPtr native__this)
		{
			IFileRollOverManager __this = global::Java.Lang.Object.GetObject<IFileRollOverManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RollFileOver ();
		}

		IntPtr id_rollFileOver;
		public bool RollFileOver ()
		{
			if (id_rollFileOver == IntPtr.Zero)
				id_rollFileOver = JNIEnv.GetMethodID (class_ref, "rollFileOver", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_rollFileOver);
		}

		static Delegate cb_scheduleTimeBasedRollOverIfNeeded;
		static Delegate GetScheduleTimeBasedRollOverIfNeededHandler ()
		{
			if (cb_scheduleTimeBasedRollOverIfNeeded == null)
				cb_scheduleTimeBasedRollOverIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleTimeBasedRollOverIfNeeded);
			return cb_scheduleTimeBasedRollOverIfNeeded;
		}

		static void n_ScheduleTimeBasedRollOverIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			IFileRollOverManager __this = global::Java.Lang.Object.GetObject<IFileRollOverManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleTimeBasedRollOverIfNeeded ();
		}

		IntPtr id_scheduleTimeBasedRollOverIfNeeded;
		public void ScheduleTimeBasedRollOverIfNeeded ()
		{
			if (id_scheduleTimeBasedRollOverIfNeeded == IntPtr.Zero)
				id_scheduleTimeBasedRollOverIfNeeded = JNIEnv.GetMethodID (class_ref, "scheduleTimeBasedRollOverIfNeeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_scheduleTimeBasedRollOverIfNeeded);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FilesSender']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/FilesSender", DoNotGenerateAcw=true)]
	internal partial class IFilesSenderInvoker : Java.Lang.Object, IFilesSender {
		/// <summary>
		/// Third invoker; it differs from the other two only in its single list-taking method.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/FilesSender");
		IntPtr class_ref;

		/// <summary>
		/// Validates against the sender interface, then keeps the runtime class as the other
		/// constructors do.
		/// </summary>
		public IFilesSenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IFilesSenderInvoker); }
		}

		public static IFilesSender GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFilesSender> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.FilesSender"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once and then clears it, before base disposal.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_send_Ljava_util_List_;
		static Delegate GetSend_Ljava_util_List_Handler ()
		{
			if (cb_send_Ljava_util_List_ == null)
				cb_send_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Send_Ljava_util_List_);
			return cb_send_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming Java list is exposed to managed code as an IList of File through JavaList,
		/// with ownership left to the caller, and the managed boolean result is returned to Java.
		/// </summary>
		static bool n_Send_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			IFilesSender __this = global::Java.Lang.Object.GetObject<IFilesSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.IO.File> list = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Send (list);
			return __ret;
		}

		IntPtr id_send_Ljava_util_List_;
		/// <summary>
		/// Each call converts the managed list into a local Java list reference, passes it as the
		/// single "(Ljava/util/List;)Z" argument and then deletes that reference.
		/// </summary>
		public bool Send (global::System.Collections.Generic.IList<global::Java.IO.File> list)
		{
			if (id_send_Ljava_util_List_ == IntPtr.Zero)
				id_send_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/util/List;)Z");
			// ToLocalJniHandle yields a local reference that this method owns, which is why it is
			// deleted explicitly after the call.
			IntPtr native_list = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (list);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_send_Ljava_util_List_, new JValue (native_list));
			// Deleted only after CallBooleanMethod has returned, because the Java method may use
			// the list until then; the result is kept in __ret so the cleanup can run before
			// returning it.
			JNIEnv.DeleteLocalRef (native_list);
			return __ret;
		}

	}

}
