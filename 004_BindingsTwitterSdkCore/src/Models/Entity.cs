/*
 * Wraps the Java Entity model class so that managed code can read its start and end int values,
 * and so that managed subclasses can override them. Managed reads go from the Start and End
 * getters, through JNI method IDs cached on first use, into the Java getters. Calls from Java into
 * a managed override enter through n_GetStart and n_GetEnd. The runtime reaches those through
 * GetGetStartHandler and GetGetEndHandler, which the Register attributes name as connectors.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Entity']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/Entity", DoNotGenerateAcw=true)]
	public partial class Entity : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the global class reference. FindClass fills it in on the first use of class_ref,
		/// and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/Entity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class holds the base
		/// implementation, and how to recognise an instance whose runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Entity); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected Entity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getEnd;
#pragma warning disable 0169
		static Delegate GetGetEndHandler ()
		{
			// The delegate is created once and cached, so every later request for the handler
			// returns the same instance.
			if (cb_getEnd == null)
				cb_getEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEnd);
			return cb_getEnd;
		}

		static int n_GetEnd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame, so the
			// wrapper must not release it. Reading End then runs any managed override of the
			// property.
			global::Bindings.TwitterSdk.Core.Models.Entity __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Entity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.End;
		}
#pragma warning restore 0169

		static IntPtr id_getEnd;
		public virtual unsafe int End {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Entity']/method[@name='getEnd' and count(parameter)=0]"
			[Register ("getEnd", "()I", "GetGetEndHandler")]
			get {
				if (id_getEnd == IntPtr.Zero)
					id_getEnd = JNIEnv.GetMethodID (class_ref, "getEnd", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getEnd);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnd", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getStart;
#pragma warning disable 0169
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStart);
			return cb_getStart;
		}

		static int n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.TwitterSdk.Core.Models.Entity __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Entity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start;
		}
#pragma warning restore 0169

		static IntPtr id_getStart;
		public virtual unsafe int Start {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='Entity']/method[@name='getStart' and count(parameter)=0]"
			[Register ("getStart", "()I", "GetGetStartHandler")]
			get {
				if (id_getStart == IntPtr.Zero)
					id_getStart = JNIEnv.GetMethodID (class_ref, "getStart", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getStart);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStart", "()I"));
				} finally {
				}
			}
		}
	}
}
