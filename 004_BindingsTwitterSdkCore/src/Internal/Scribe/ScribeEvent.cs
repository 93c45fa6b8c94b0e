/*
 * Wraps a Java ScribeEvent and its nested Transform, which implements IEventTransform. The outer
 * class only locates its Java class and wraps existing references. Transform also lets Java call
 * into managed code: its handler getter builds a JNI-callable delegate once, and the native
 * callback turns the raw JNI arguments into managed wrappers, calls ToBytes and returns the result
 * as a new Java array.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeEvent", DoNotGenerateAcw=true)]
	public partial class ScribeEvent : global::Java.Lang.Object
	{
		static IntPtr id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_J;
		static IntPtr id_ctor_Ljava_lang_String_Lcom_twitter_sdk_android_core_internal_scribe_EventNamespace_JLjava_util_List_;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScribeEvent); }
		}

		/// <summary>
		/// Wraps an existing Java ScribeEvent reference; transfer decides who owns it.
		/// </summary>
		protected ScribeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/ScribeEvent$Transform", DoNotGenerateAcw=true)]
		public partial class Transform : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Events.IEventTransform
		{
			static IntPtr id_ctor_Lcom_google_gson_Gson_;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/ScribeEvent$Transform", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScribeEvent.Transform); }
			}

			/// <summary>
			/// Wraps an existing Java Transform reference.
			/// </summary>
			protected Transform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_toBytes_Ljava_lang_Object_;
			static IntPtr id_toBytes_Ljava_lang_Object_;

			/// <summary>
			/// Builds the delegate for n_ToBytes_Ljava_lang_Object_ on the first request and caches
			/// it, so later requests hand back the same delegate instead of creating new ones.
			/// </summary>
			static Delegate GetToBytes_Ljava_lang_Object_Handler ()
			{
				if (cb_toBytes_Ljava_lang_Object_ == null)
					cb_toBytes_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToBytes_Ljava_lang_Object_);
				return cb_toBytes_Ljava_lang_Object_;
			}

			static IntPtr n_ToBytes_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventParam)
			{
				// DoNotTransfer is used because both references belong to the calling Java frame;
				// the wrappers must not release them.
				global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent.Transform __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.ScribeEvent.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object eventParam = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_eventParam, JniHandleOwnership.DoNotTransfer);
				// ToBytes is virtual through the wrapper, so a managed subclass override runs
				// here. NewArray copies the managed result into a new Java array, and that local
				// reference is what Java receives.
				IntPtr __ret = JNIEnv.NewArray (__this.ToBytes (eventParam));
				return __ret;
			}

			static Func<IntPtr, IntPtr, IntPtr, IntPtr> cu;
		}

	}
}
