/*
 * Binds a Java callback interface with one void method, onRollOver, which takes a single Java
 * string. A C# class implementing it can be passed to Java code, which then calls back through the
 * registered handler.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorageListener']"
	[Register ("io/fabric/sdk/android/services/events/EventsStorageListener", "", "Bindings.FabricSdk.Services.Events.IEventsStorageListenerInvoker")]
	public interface IEventsStorageListener : global::Android.Runtime.IJavaObject {

		[Register ("onRollOver", "(Ljava/lang/String;)V", "GetOnRollOver_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Events.IEventsStorageListenerInvoker, FabricSdk.Platform")]
		void OnRollOver (string stringParam);

	}
}
