/*
 * Binds the Java EventsManager interface, which records one event, sends events and deletes all
 * events, along with an invoker that forwards those calls to a Java implementation over JNI. When
 * it is constructed, IEventsManagerInvoker checks that the handle's object implements the
 * interface. It keeps a global reference to the object's runtime class for the wrapper's lifetime
 * and caches each method ID on first use. The static Get...Handler and n_ methods serve the
 * reverse direction: they hand Java a cached delegate and, when it fires, wrap the raw handles and
 * call the managed implementation. DeleteAllEvents and SendEvents always make a virtual JNI call.
 * RecordEvent switches to a nonvirtual call on ThresholdClass when the wrapper is a subclass of
 * the invoker.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']"
	[Register ("io/fabric/sdk/android/services/events/EventsManager", "", "Bindings.FabricSdk.Services.Events.IEventsManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IEventsManager : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']/method[@name='deleteAllEvents' and count(parameter)=0]"
		
		[global::Android.Runtime.Register ("deleteAllEvents", "()V", "GetDeleteAllEventsHandler:Bindings.FabricSdk.Services.Events.IEventsManagerInvoker, FabricSdk.Platform")]
		void DeleteAllEvents ();
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']/method[@name='recordEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		
		[global::Android.Runtime.Register ("recordEvent", "(Ljava/lang/Object;)V", "GetRecordEvent_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Events.IEventsManagerInvoker, FabricSdk.Platform")]
		void RecordEvent (Java.Lang.Object p0);
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']/method[@name='sendEvents' and count(parameter)=0]"
		
		[global::Android.Runtime.Register ("sendEvents", "()V", "GetSendEventsHandler:Bindings.FabricSdk.Services.Events.IEventsManagerInvoker, FabricSdk.Platform")]
		void SendEvents ();
		
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']"
	[global::Android.Runtime.RegisterAttribute ("io/fabric/sdk/android/services/events/EventsManager", DoNotGenerateAcw=true)]
	internal class IEventsManagerInvoker : global::Java.Lang.Object, IEventsManager {
		
		/// <summary>
		/// Looked up once at type initialization and used by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/fabric/sdk/android/services/events/EventsManager");
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IEventsManagerInvoker); }
		}
		
		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class. Every method ID in
		/// this invoker is resolved against it.
		/// </summary>
		global::System.IntPtr class_ref;
		
		/// <summary>
		/// Returns a managed wrapper for the handle. transfer decides whether that wrapper takes
		/// over the reference.
		/// </summary>
		public static IEventsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.IEventsManager> (handle, transfer);
		}
		
		/// <summary>
		/// Example: a handle to an object whose class does not implement EventsManager throws
		/// InvalidCastException. The message names that class and
		/// io.fabric.sdk.android.services.events.EventsManager.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.fabric.sdk.android.services.events.EventsManager"));
			return handle;
		}
		
		/// <summary>
		/// Frees the class reference before the base disposal and zeroes it, so a repeated Dispose
		/// does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate runs first; only then is the object's class turned into a long-lived global
		/// reference and the temporary local one released.
		/// </summary>
		public IEventsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_deleteAllEvents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the deleteAllEvents callback delegate once and keeps it referenced while Java
		/// may hold it.
		/// </summary>
		static Delegate GetDeleteAllEventsHandler ()
		{
			if (cb_deleteAllEvents == null)
				cb_deleteAllEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllEvents);
			return cb_deleteAllEvents;
		}

		/// <summary>
		/// Entry point from Java. The this handle belongs to the JNI frame, so it is borrowed with
		/// DoNotTransfer.
		/// </summary>
		static void n_DeleteAllEvents (IntPtr jnienv, IntPtr native__this)
		{
			Bindings.FabricSdk.Services.Events.IEventsManager __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.IEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllEvents ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Resolved on the first DeleteAllEvents call against this wrapper's class_ref.
		/// </summary>
		IntPtr id_deleteAllEvents;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']/method[@name='deleteAllEvents' and count(parameter)=0]"
		public unsafe void DeleteAllEvents ()
		{
			if (id_deleteAllEvents == IntPtr.Zero)
				id_deleteAllEvents = JNIEnv.GetMethodID (class_ref, "deleteAllEvents", "()V");
			// A virtual call with no threshold check, so the Java object's own deleteAllEvents
			// runs.
			JNIEnv.CallVoidMethod  (Handle, id_deleteAllEvents);
		}
		
		static Delegate cb_recordEvent_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRecordEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_recordEvent_Ljava_lang_Object_ == null)
				cb_recordEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RecordEvent_Ljava_lang_Object_);
			return cb_recordEvent_Ljava_lang_Object_;
		}

		static void n_RecordEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			Bindings.FabricSdk.Services.Events.IEventsManager __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.IEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event argument is a borrowed reference from Java and is wrapped without taking
			// ownership.
			global::Java.Lang.Object t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.RecordEvent (t);
		}
#pragma warning restore 0169
		
		IntPtr id_recordEvent_Ljava_lang_Object_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']/method[@name='recordEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe void RecordEvent (Java.Lang.Object p0)
		{
			if (id_recordEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_recordEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "recordEvent", "(Ljava/lang/Object;)V");
			// Example: on a plain IEventsManagerInvoker, GetType() equals ThresholdType and the
			// call is virtual. On a subclass of the invoker, the nonvirtual form targets class_ref
			// and looks up the method ID there on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recordEvent_Ljava_lang_Object_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordEvent", "(Ljava/lang/Object;)V"), new JValue (p0));
		}
		
		static Delegate cb_sendEvents;
#pragma warning disable 0169
		static Delegate GetSendEventsHandler ()
		{
			if (cb_sendEvents == null)
				cb_sendEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendEvents);
			return cb_sendEvents;
		}

		/// <summary>
		/// Reverse path of SendEvents: it unwraps the Java peer and calls the managed
		/// implementation with no arguments.
		/// </summary>
		static void n_SendEvents (IntPtr jnienv, IntPtr native__this)
		{
			Bindings.FabricSdk.Services.Events.IEventsManager __this = global::Java.Lang.Object.GetObject<Bindings.FabricSdk.Services.Events.IEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendEvents ();
		}
#pragma warning restore 0169
		
		IntPtr id_sendEvents;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']/method[@name='sendEvents' and count(parameter)=0]"
		public unsafe void SendEvents ()
		{
			if (id_sendEvents == IntPtr.Zero)
				id_sendEvents = JNIEnv.GetMethodID (class_ref, "sendEvents", "()V");
			// Like DeleteAllEvents, a plain virtual call on the wrapped object using the ID cached
			// on first use.
			JNIEnv.CallVoidMethod  (Handle, id_sendEvents);
		}
		
	}
	
}
