/*
 * Binds a generic Java interface whose one method turns a value into bytes; Java's T is erased, so
 * ToBytes takes a plain Java.Lang.Object and returns the Java byte[] ([B) as a C# byte array.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// T is JavaTypeParameter
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']"
	[Register ("io/fabric/sdk/android/services/events/EventTransform", "", "Bindings.FabricSdk.Services.Events.IEventTransformInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEventTransform : global::Android.Runtime.IJavaObject {

		[Register ("toBytes", "(Ljava/lang/Object;)[B", "GetToBytes_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Events.IEventTransformInvoker, FabricSdk.Platform")]
		byte[] ToBytes (global::Java.Lang.Object t);

	}
}
