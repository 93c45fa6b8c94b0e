/*
 * Exposes a Java mention entity to C#, reading and writing its id, string and name fields through
 * cached JNI field IDs in the same way as MediaEntity. The inherited Start and End values are
 * overridden to call the Java getStart and getEnd getters. Each of those getters also has a native
 * callback registered through its Register attribute. That lets Java calls on a managed subclass
 * reach the C# override through n_GetStart or n_GetEnd.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Bindings.TwitterSdk.Core.Models
{
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/MentionEntity", DoNotGenerateAcw=true)]
	public class MentionEntity : Entity
	{
		static IntPtr id_jfieldId;
		static IntPtr idStr_jfieldId;
		static IntPtr name_jfieldId;
		static IntPtr screenName_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached delegates and method IDs for getEnd and getStart; the handler methods create each
		/// delegate once, and each ID is resolved on the first call.
		/// </summary>
		static global::System.Delegate cb_getEnd;
		static IntPtr id_getEnd;
		static global::System.Delegate cb_getStart;
		static IntPtr id_getStart;

		protected MentionEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("id")]
		public long Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
				return JNIEnv.GetLongField (Handle, id_jfieldId);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
				try {
					JNIEnv.SetField (Handle, id_jfieldId, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("idStr")]
		public string IdStr {
			get {
				if (idStr_jfieldId == IntPtr.Zero)
					idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, idStr_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idStr_jfieldId == IntPtr.Zero)
					idStr_jfieldId = JNIEnv.GetFieldID (class_ref, "idStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, idStr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("screenName")]
		public string ScreenName {
			get {
				if (screenName_jfieldId == IntPtr.Zero)
					screenName_jfieldId = JNIEnv.GetFieldID (class_ref, "screenName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, screenName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (screenName_jfieldId == IntPtr.Zero)
					screenName_jfieldId = JNIEnv.GetFieldID (class_ref, "screenName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, screenName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/MentionEntity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MentionEntity); }
		}

		/// <summary>
		/// Named in the Register attribute on End; returns the delegate that serves as the native
		/// implementation of getEnd for managed subclasses, creating it once and then reusing it so
		/// the same delegate stays referenced.
		/// </summary>
		static global::System.Delegate GetGetEndHandler ()
		{
			if (cb_getEnd == null)
				cb_getEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEnd);
			return cb_getEnd;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer for native__this with DoNotTransfer,
		/// since the reference belongs to the Java caller, then returns its End, which dispatches
		/// to any C# override.
		/// </summary>
		static int n_GetEnd (IntPtr jnienv, IntPtr native__this)
		{
			MentionEntity __this = global::Java.Lang.Object.GetObject<MentionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.End;
		}

		public override int End {
			[global::Android.Runtime.Register ("getEnd", "()I", "GetGetEndHandler")]
			get {
				if (id_getEnd == IntPtr.Zero)
					id_getEnd = JNIEnv.GetMethodID (class_ref, "getEnd", "()I");
				try {
					// For an object whose type is exactly MentionEntity, a virtual Java call is
					// enough. For a managed subclass, a virtual call could come back into the
					// subclass override through n_GetEnd and recurse, so the Java implementation
					// on ThresholdClass is called nonvirtually. Example: a subclass End returning
					// base.End + 1 takes the else branch and gets the Java value, not itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getEnd);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnd", "()I"));
				} finally {
				}
			}
		}

		static global::System.Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStart);
			return cb_getStart;
		}

		static int n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			MentionEntity __this = global::Java.Lang.Object.GetObject<MentionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start;
		}

		public override int Start {
			[global::Android.Runtime.Register ("getStart", "()I", "GetGetStartHandler")]
			get {
				if (id_getStart == IntPtr.Zero)
					id_getStart = JNIEnv.GetMethodID (class_ref, "getStart", "()I");
				try {
					// Same exact-type check as in End; the nonvirtual branch looks the method ID
					// up on ThresholdClass on every call instead of using the cached id_getStart.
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
