/*
 * Merges two interfaces into one generic Java interface. It inherits the event members of
 * IEventsManager and the roll-over members of IFileRollOverManager, and adds only a read-only
 * FilesSender property. Any implementation must supply all of these, since C# interface
 * inheritance carries every inherited member.
 */
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// T is JavaTypeParameter
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStrategy']"
	[Register ("io/fabric/sdk/android/services/events/EventsStrategy", "", "Bindings.FabricSdk.Services.Events.IEventsStrategyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEventsStrategy : global::Bindings.FabricSdk.Services.Events.IEventsManager, global::Bindings.FabricSdk.Services.Events.IFileRollOverManager {

		global::Bindings.FabricSdk.Services.Events.IFilesSender FilesSender {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStrategy']/method[@name='getFilesSender' and count(parameter)=0]"
			[Register ("getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;", "GetGetFilesSenderHandler:Bindings.FabricSdk.Services.Events.IEventsStrategyInvoker, FabricSdk.Platform")] get;
		}

	}
}
