using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']"
	[Register ("io/fabric/sdk/android/services/concurrency/Task", "", "Bindings.FabricSdk.Services.Concurrency.ITaskInvoker")]
	public interface ITask : global::Android.Runtime.IJavaObject {

		global::Java.Lang.Throwable Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']/method[@name='setError' and count(parameter)=1 and parameter[1]/@type='java.lang.Throwable']"
			[Register ("setError", "(Ljava/lang/Throwable;)V", "GetSetError_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] set;
		}

		bool Finished {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']/method[@name='isFinished' and count(parameter)=0]"
			[Register ("isFinished", "()Z", "GetIsFinishedHandler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']/method[@name='setFinished' and count(parameter)=1 and parameter[1]/@type='boolean']"
			[Register ("setFinished", "(Z)V", "GetSetFinished_ZHandler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] set;
		}

	}
}
