/*
 * Binds a generic Java interface whose three void methods are dispatched by Java name and JNI
 * signature: deleteAllEvents and sendEvents take nothing, and recordEvent takes one object.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// T is JavaTypeParameter
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsManager']"
	[Register ("io/fabric/sdk/android/services/events/EventsManager", "", "Bindings.FabricSdk.Services.Events.IEventsManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEventsManager : global::Android.Runtime.IJavaObject {

		[Register ("deleteAllEvents", "()V", "GetDeleteAllEventsHandler:Bindings.FabricSdk.Services.Events.IEventsManagerInvoker, FabricSdk.Platform")]
		void DeleteAllEvents ();

		// Java's T is erased to Java.Lang.Object, so any Java-backed object compiles here; nothing
		// on this side checks it against the T the Java implementation expects.
		[Register ("recordEvent", "(Ljava/lang/Object;)V", "GetRecordEvent_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Events.IEventsManagerInvoker, FabricSdk.Platform")]
		void RecordEvent (global::Java.Lang.Object t);

		[Register ("sendEvents", "()V", "GetSendEventsHandler:Bindings.FabricSdk.Services.Events.IEventsManagerInvoker, FabricSdk.Platform")]
		void SendEvents ();

	}
}
