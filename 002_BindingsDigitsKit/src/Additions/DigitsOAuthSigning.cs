/*
 * Adds GetOAuthEchoHeadersForVerifyCredentials to DigitsOAuthSigning. It turns a .NET string
 * dictionary into a Java Map, calls the Java method of the same name, and wraps the Map that comes
 * back as an IDictionary<string, string>. The temporary Map reference is freed whether the call
 * returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Bindings.TwitterSdk.Core;
using Bindings.TwitterSdk.Core.Internal;
using Bindings.TwitterSdk.Core.Internal.Scribe;
using Bindings.TwitterSdk.Core.Internal.Network;
using Bindings.TwitterSdk.Core.Internal.OAuth;

namespace Bindings.DigitsKit {

	partial class DigitsOAuthSigning {
		[Register ("getOAuthEchoHeadersForVerifyCredentials", "(Ljava/util/Map;)Ljava/util/Map;", "GetGetOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetOAuthEchoHeadersForVerifyCredentials (global::System.Collections.Generic.IDictionary<string, string> optParams)
		{
			if (id_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_ == IntPtr.Zero)
				id_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getOAuthEchoHeadersForVerifyCredentials", "(Ljava/util/Map;)Ljava/util/Map;");
			// Builds a Java Map from optParams as a local JNI reference. The finally block deletes
			// it, so repeated calls do not fill the local reference table.
			IntPtr native_optParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optParams);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_optParams);
				// Only an object whose type is exactly the bound type calls virtually. A managed
				// subclass would send a virtual call back into its own override and recurse, so it
				// calls the Java code nonvirtually on ThresholdClass. That branch looks its method
				// ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOAuthEchoHeadersForVerifyCredentials_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOAuthEchoHeadersForVerifyCredentials", "(Ljava/util/Map;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_optParams);
			}
		}
	}
}
