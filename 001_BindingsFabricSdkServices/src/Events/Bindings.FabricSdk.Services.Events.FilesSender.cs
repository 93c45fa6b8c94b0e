/*
 * Binds a Java interface with one method, send, which takes a java.util.List surfaced as IList of
 * Java.IO.File and returns a Java boolean as a C# bool. IEventsStrategy exposes an instance
 * through FilesSender.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FilesSender']"
	[Register ("io/fabric/sdk/android/services/events/FilesSender", "", "Bindings.FabricSdk.Services.Events.IFilesSenderInvoker")]
	public interface IFilesSender : global::Android.Runtime.IJavaObject {

		[Register ("send", "(Ljava/util/List;)Z", "GetSend_Ljava_util_List_Handler:Bindings.FabricSdk.Services.Events.IFilesSenderInvoker, FabricSdk.Platform")]
		bool Send (global::System.Collections.Generic.IList<global::Java.IO.File> list);

	}
}
