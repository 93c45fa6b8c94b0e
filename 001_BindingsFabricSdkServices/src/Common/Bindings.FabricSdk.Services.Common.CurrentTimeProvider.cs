/*
 * Exposes one read-only value from a Java object: the getCurrentTimeMillis result, a Java long (J
 * in the signature ()J) that arrives as a C# long. With only a getter registered, the property
 * cannot be assigned from C#.
 */
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.common']/interface[@name='CurrentTimeProvider']"
	[Register ("io/fabric/sdk/android/services/common/CurrentTimeProvider", "", "Bindings.FabricSdk.Services.Common.ICurrentTimeProviderInvoker")]
	public interface ICurrentTimeProvider : global::Android.Runtime.IJavaObject {

		long CurrentTimeMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.common']/interface[@name='CurrentTimeProvider']/method[@name='getCurrentTimeMillis' and count(parameter)=0]"
			[Register ("getCurrentTimeMillis", "()J", "GetGetCurrentTimeMillisHandler:Bindings.FabricSdk.Services.Common.ICurrentTimeProviderInvoker, FabricSdk.Platform")] get;
		}

	}
}
