/*
 * Binds a Java interface with three parameterless methods. Two are void and schedule or cancel a
 * time-based roll-over. rollFileOver returns a Java boolean (signature ()Z) as a C# bool.
 * IEventsStrategy inherits this interface, so these members are also part of that type.
 */
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FileRollOverManager']"
	[Register ("io/fabric/sdk/android/services/events/FileRollOverManager", "", "Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker")]
	public interface IFileRollOverManager : global::Android.Runtime.IJavaObject {

		[Register ("cancelTimeBasedFileRollOver", "()V", "GetCancelTimeBasedFileRollOverHandler:Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker, FabricSdk.Platform")]
		void CancelTimeBasedFileRollOver ();

		[Register ("rollFileOver", "()Z", "GetRollFileOverHandler:Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker, FabricSdk.Platform")]
		bool RollFileOver ();

		[Register ("scheduleTimeBasedRollOverIfNeeded", "()V", "GetScheduleTimeBasedRollOverIfNeededHandler:Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker, FabricSdk.Platform")]
		void ScheduleTimeBasedRollOverIfNeeded ();

	}
}
