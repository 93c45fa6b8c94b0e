/*
 * Wraps the Java TwitterException, a RuntimeException subclass, so managed code can receive it as
 * a Java.Lang.RuntimeException subtype.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.Graphics;
using Android.Text;
using Android.Database;
using Javax.Net.Ssl;

namespace Bindings.TwitterSdk.Core
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/TwitterException", DoNotGenerateAcw=true)]
	public class TwitterException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Class handle resolved once by class_ref and then reused, as in TwitterCore.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterException); }
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected TwitterException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;

	}
}
