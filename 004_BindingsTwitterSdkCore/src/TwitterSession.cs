/*
 * Binds the Java TwitterSession class, adding user ID and user name getters on top of Session, and
 * its nested Serializer, which implements the persistence serialization strategy interface. The
 * getters resolve JNI method IDs lazily into static fields and choose virtual or nonvirtual calls
 * by comparing the runtime type to ThresholdType. Serializer can be created from managed code,
 * which allocates its Java peer in two steps. Its n_ callbacks carry Java's serialize and
 * deserialize calls into the managed object, converting strings and session objects at the
 * boundary.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core {
	[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/TwitterSession", DoNotGenerateAcw=true)]
	public partial class TwitterSession : Session {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterSession']/field[@name='UNKNOWN_USER_ID']"
		[Register ("UNKNOWN_USER_ID")]
		public const long UnknownUserId = (long) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterSession']/field[@name='UNKNOWN_USER_NAME']"
		[Register ("UNKNOWN_USER_NAME")]
		public const string UnknownUserName = (string) "";

		/// <summary>
		/// Shared by the UserId and UserName getters; the nested Serializer keeps its own separate
		/// handle for the inner Java class.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TwitterSession); }
		}

		/// <summary>
		/// Wraps an existing Java session handle; no Java object is created here.
		/// </summary>
		protected TwitterSession (IntPtr ptr, JniHandleOwnership transfer) : base (ptr, transfer)
		{}

		static Delegate cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Java's path into a managed override of UserId; native__this is only borrowed, so
		/// DoNotTransfer leaves the caller's reference alone.
		/// </summary>
		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			TwitterSession __this = global::Java.Lang.Object.GetObject<TwitterSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserId;
		}
#pragma warning restore 0169

		static IntPtr id_getUserId;
		public virtual unsafe long UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterSession']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()J");
				try {

					// For a managed subclass, getUserId on ThresholdClass is called nonvirtually,
					// because a virtual call would route back through n_GetUserId into the
					// override.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getUserId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserId", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getUserName;
#pragma warning disable 0169
		static Delegate GetGetUserNameHandler ()
		{
			if (cb_getUserName == null)
				cb_getUserName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserName);
			return cb_getUserName;
		}

		static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
		{
			TwitterSession __this = global::Java.Lang.Object.GetObject<TwitterSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserName);
		}
#pragma warning restore 0169

		static IntPtr id_getUserName;
		public virtual unsafe string UserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterSession']/method[@name='getUserName' and count(parameter)=0]"
			[Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
			get {
				if (id_getUserName == IntPtr.Zero)
					id_getUserName = JNIEnv.GetMethodID (class_ref, "getUserName", "()Ljava/lang/String;");
				try {

					// The Java string result is converted to a managed string, and
					// TransferLocalRef hands its local reference over to that conversion.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/twitter/sdk/android/core/TwitterSession$Serializer", DoNotGenerateAcw=true)]
		internal partial class Serializer : global::Java.Lang.Object, global::Bindings.FabricSdk.Services.Persistence.ISerializationStrategy {

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the JNI name marks Serializer as the nested Java class inside
					// TwitterSession.
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/TwitterSession$Serializer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Serializer); }
			}

			protected Serializer (IntPtr ptr, JniHandleOwnership transfer) : base (ptr, transfer)
			{}

			/// <summary>
			/// Cached ID of the no-argument Java constructor, used only when the instance is
			/// exactly Serializer.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core']/class[@name='TwitterSession.Serializer']/constructor[@name='TwitterSession.Serializer' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Serializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passed IntPtr.Zero, so a nonzero Handle here means a Java object
				// is already attached to this instance, and creating another one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs an instance of its own Java class, found from the
					// managed type, rather than an instance of TwitterSession$Serializer.
					if (GetType () != typeof (Serializer)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// The Java object is allocated and its handle stored before
					// FinishCreateInstance runs the constructor, so Handle is already valid while
					// the Java constructor executes.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_deserialize_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetDeserialize_Ljava_lang_String_Handler ()
			{
				if (cb_deserialize_Ljava_lang_String_ == null)
					cb_deserialize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_Ljava_lang_String_);
				return cb_deserialize_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for deserialize: the incoming string is borrowed with DoNotTransfer,
			/// and the managed result goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Deserialize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.TwitterSdk.Core.TwitterSession.Serializer __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession.Serializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deserialize (p0));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_serialize_Lcom_twitter_sdk_android_core_TwitterSession_;
#pragma warning disable 0169
			static Delegate GetSerialize_Lcom_twitter_sdk_android_core_TwitterSession_Handler ()
			{
				if (cb_serialize_Lcom_twitter_sdk_android_core_TwitterSession_ == null)
					cb_serialize_Lcom_twitter_sdk_android_core_TwitterSession_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Lcom_twitter_sdk_android_core_TwitterSession_);
				return cb_serialize_Lcom_twitter_sdk_android_core_TwitterSession_;
			}

			/// <summary>
			/// Called for the serialize overload typed on TwitterSession; the session argument is
			/// wrapped as a managed TwitterSession, and the returned string becomes a new Java
			/// string.
			/// </summary>
			static IntPtr n_Serialize_Lcom_twitter_sdk_android_core_TwitterSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.TwitterSdk.Core.TwitterSession.Serializer __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession.Serializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Bindings.TwitterSdk.Core.TwitterSession p0 = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Serialize (p0));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_serialize_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetSerialize_Ljava_lang_Object_Handler ()
			{
				if (cb_serialize_Ljava_lang_Object_ == null)
					cb_serialize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_);
				return cb_serialize_Ljava_lang_Object_;
			}

			/// <summary>
			/// Handles the overload taking java.lang.Object, so the argument is only wrapped as
			/// Java.Lang.Object before it reaches the managed Serialize.
			/// </summary>
			static IntPtr n_Serialize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Bindings.TwitterSdk.Core.TwitterSession.Serializer __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.TwitterSession.Serializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Serialize (p0));
				return __ret;
			}
#pragma warning restore 0169
		}
	}
}
