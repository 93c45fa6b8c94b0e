/*
 * Wraps a Java class that holds the API host: two string constants, a constructor, and BaseHostUrl
 * and BuildUponBaseHostUrl. Java can reach the last two through the n_ callbacks, so managed
 * subclasses can override them. Calls from managed code go through cached JNI method IDs. The same
 * exact-type check as the other wrappers chooses between virtual and nonvirtual dispatch.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal {
	[Register ("com/twitter/sdk/android/core/internal/TwitterApi", DoNotGenerateAcw=true)]
	public partial class TwitterApi : global::Java.Lang.Object {

		[Register ("BASE_HOST")]
		public const string BaseHost = (string) "api.twitter.com";

		/// <summary>
		/// The host from BaseHost with the https scheme in front; as a C# const, the value is
		/// compiled into callers rather than read from the Java field.
		/// </summary>
		[Register ("BASE_HOST_URL")]
		public const string DefaultBaseHostUrl = (string) "https://api.twitter.com";

		static IntPtr id_ctor;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_getBaseHostUrl;
		static IntPtr id_buildUponBaseHostUrl_arrayLjava_lang_String_;
		static IntPtr id_buildUserAgent_Ljava_lang_String_Ljava_lang_String_;
		protected TwitterApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public TwitterApi ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// A managed subclass gets an instance of its own registered Java type; only the
				// exact class uses the cached <init> method ID.
				if (GetType () != typeof (TwitterApi)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/TwitterApi", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterApi); }
		}

		static Delegate cb_getBaseHostUrl;

		private static Delegate GetGetBaseHostUrlHandler ()
		{
			if (cb_getBaseHostUrl == null)
				cb_getBaseHostUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseHostUrl);
			return cb_getBaseHostUrl;
		}

		private static IntPtr n_GetBaseHostUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Internal.TwitterApi __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.TwitterApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string local reference, which is handed back to the Java
			// caller as the return value.
			return JNIEnv.NewString (__this.BaseHostUrl);
		}

		public virtual unsafe string BaseHostUrl {
			[global::Android.Runtime.Register ("getBaseHostUrl", "()Ljava/lang/String;", "GetGetBaseHostUrlHandler")]
			get {
				if (id_getBaseHostUrl == IntPtr.Zero)
					id_getBaseHostUrl = JNIEnv.GetMethodID (class_ref, "getBaseHostUrl", "()Ljava/lang/String;");
				try {

					// Exact type: virtual Java call. Managed subclass: nonvirtual call to the Java
					// getBaseHostUrl, because a virtual call would land back in the override.
					// TransferLocalRef lets GetString release the returned reference after copying
					// the text.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseHostUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseHostUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_buildUponBaseHostUrl_arrayLjava_lang_String_;

		private static Delegate GetBuildUponBaseHostUrl_arrayLjava_lang_String_Handler ()
		{
			if (cb_buildUponBaseHostUrl_arrayLjava_lang_String_ == null)
				cb_buildUponBaseHostUrl_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildUponBaseHostUrl_arrayLjava_lang_String_);
			return cb_buildUponBaseHostUrl_arrayLjava_lang_String_;
		}

		private static IntPtr n_BuildUponBaseHostUrl_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paths)
		{
			global::Bindings.TwitterSdk.Core.Internal.TwitterApi __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.TwitterApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array; a null Java array gives a null
			// p0.
			string[] p0 = (string[]) JNIEnv.GetArray (native_paths, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.BuildUponBaseHostUrl (p0));
			// Copies p0 back into the Java array afterward. If the managed override changed
			// elements, for example by replacing p0[0], the Java caller sees the change. The copy
			// is skipped when the array was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_paths);
			return __ret;
		}
	}
}
