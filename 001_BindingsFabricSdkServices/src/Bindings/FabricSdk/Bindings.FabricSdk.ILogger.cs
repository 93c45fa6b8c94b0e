/*
 * Declares the C# side of a Java logging interface, so C# code can call a Java implementation and
 * Java code can call a C# one. Each member's Register attribute ties it to a Java method name and
 * JNI signature. It also names a static handler in ILoggerInvoker, in the FabricSdk.Platform
 * assembly, which the runtime looks up by that exact text. Levels travel as plain Java ints, and
 * nothing here checks their range.
 */
using System;
using Android.Runtime;

namespace Bindings.FabricSdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']"
	[Register ("io/fabric/sdk/android/Logger", "", "Bindings.FabricSdk.ILoggerInvoker")]
	public interface ILogger : global::Android.Runtime.IJavaObject {

		int LogLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='getLogLevel' and count(parameter)=0]"
			[Register ("getLogLevel", "()I", "GetGetLogLevelHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1]/@type='int']"
			[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")] set;
		}

		/// <summary>
		/// The letter-named methods come in pairs: one takes two Java strings and the other adds a
		/// java.lang.Throwable. Every one returns void, as the V ending of each signature shows.
		/// </summary>
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void D (string stringParam, string stringParam2);

		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void D (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable);

		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void E (string stringParam, string stringParam2);

		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void E (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable);

		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void I (string stringParam, string stringParam2);

		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void I (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable);

		/// <summary>
		/// Takes a string and an int and returns the Java boolean as a C# bool, per the signature
		/// (Ljava/lang/String;I)Z.
		/// </summary>
		[Register ("isLoggable", "(Ljava/lang/String;I)Z", "GetIsLoggable_Ljava_lang_String_IHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		bool IsLoggable (string stringParam, int intParam);

		/// <summary>
		/// Here the int comes first, ahead of the two strings; reordering the C# parameters would
		/// no longer match the JNI signature (ILjava/lang/String;Ljava/lang/String;)V.
		/// </summary>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void Log (int intParam, string stringParam, string stringParam2);

		/// <summary>
		/// Same as the overload above plus a trailing Java boolean (Z); both map to the one Java
		/// name log and are told apart only by signature.
		/// </summary>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;Z)V", "GetLog_ILjava_lang_String_Ljava_lang_String_ZHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void Log (int intParam, string stringParam, string stringParam2, bool boolean);

		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void V (string stringParam, string stringParam2);

		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void V (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable);

		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void W (string stringParam, string stringParam2);

		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void W (string stringParam, string stringParam2, global::Java.Lang.Throwable throwable);

	}
}
