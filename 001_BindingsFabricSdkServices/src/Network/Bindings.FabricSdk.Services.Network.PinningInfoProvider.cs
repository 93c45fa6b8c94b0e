/*
 * Binds a read-only Java interface that hands out a key store's stream and password, a creation
 * time and an array of pin strings. Every member is a getter or a parameterless method, so C# code
 * can only read these values through it.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']"
	[Register ("io/fabric/sdk/android/services/network/PinningInfoProvider", "", "Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker")]
	public interface IPinningInfoProvider : global::Android.Runtime.IJavaObject {

		string KeyStorePassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/method[@name='getKeyStorePassword' and count(parameter)=0]"
			[Register ("getKeyStorePassword", "()Ljava/lang/String;", "GetGetKeyStorePasswordHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")] get;
		}

		/// <summary>
		/// The Java return type is java.io.InputStream, which the binding presents as a
		/// System.IO.Stream.
		/// </summary>
		global::System.IO.Stream KeyStoreStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/method[@name='getKeyStoreStream' and count(parameter)=0]"
			[Register ("getKeyStoreStream", "()Ljava/io/InputStream;", "GetGetKeyStoreStreamHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")] get;
		}

		/// <summary>
		/// A Java long, per the signature ()J, passed through as a C# long with no unit conversion.
		/// </summary>
		long PinCreationTimeInMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/method[@name='getPinCreationTimeInMillis' and count(parameter)=0]"
			[Register ("getPinCreationTimeInMillis", "()J", "GetGetPinCreationTimeInMillisHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")] get;
		}

		/// <summary>
		/// Returns the Java String[] ([Ljava/lang/String;) as a C# string array.
		/// </summary>
		[Register ("getPins", "()[Ljava/lang/String;", "GetGetPinsHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")]
		string[] GetPins ();

	}
}
