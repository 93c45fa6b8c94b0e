/*
 * Wraps the Java UserBuilder class so .NET code can create one Java builder, set each user field
 * on it and finally call build, with every step done as a JNI call on the single Java object held
 * in Handle. Every setter follows the same path: look up and cache the Java method ID, marshal the
 * argument, call Java, and wrap the Java return value as a UserBuilder. Primitives are passed
 * directly, while strings and the country list become new local references that are freed
 * afterwards. The call is virtual for a plain UserBuilder and non-virtual against ThresholdClass
 * for a managed subclass. The static handler getters and n_ callbacks run the other way, letting
 * Java calls on a subclass's Java peer reach the managed virtual methods, so overrides see calls
 * from both sides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/models/UserBuilder", DoNotGenerateAcw=true)]
	public class UserBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java UserBuilder class, zero until class_ref is first read.
		/// The new modifier hides the base class field of the same name, so this class keeps its
		/// own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// FindClass, given the field by ref, looks the class up only while java_class_handle is
		/// still zero and stores the result there, so every later read is just a field load. Every
		/// method-ID lookup below starts from this class reference, so it must resolve before any
		/// constructor or setter can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/models/UserBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class at which dispatch stops for this binding. The non-virtual branch of every
		/// method below passes it to CallNonvirtualObjectMethod, so a managed subclass reaches this
		/// class's own Java implementation rather than its override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every method below compares GetType() against this value. Equality means the object is
		/// exactly a UserBuilder, so a normal virtual JNI call is enough; any other result means a
		/// managed subclass, which takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserBuilder); }
		}

		/// <summary>
		/// Used when a Java UserBuilder already exists and only a managed wrapper is needed, for
		/// example when GetObject wraps a reference returned by a setter. The transfer value tells
		/// the wrapper whether it takes over, and later releases, the reference it is given.
		/// </summary>
		protected UserBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, signature ()V. It stays zero until the
		/// first direct UserBuilder is created and is then reused by every later one.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe UserBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so creating
			// another one here would leave two Java builders for one managed object; the
			// constructor returns without doing anything.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java peer class, so the class is resolved from GetType() rather than from
				// class_ref. StartCreateInstance allocates the object, SetHandle binds it to this
				// wrapper, and FinishCreateInstance then runs its ()V constructor. Binding before
				// the constructor runs means any managed override the Java constructor calls
				// already finds this wrapper.
				if (GetType () != typeof (UserBuilder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up only on the first direct creation; later plain
				// UserBuilder instances reuse the cached value.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// the wrapper, which keeps its own long-lived reference and releases the local
				// one, so no local reference outlives the constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that has just been allocated and bound,
				// using the same cached class and constructor ID as the allocation.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to JNI native registration as the implementation of build on a
		/// subclass's Java peer. The static field keeps it reachable for as long as native code may
		/// call it, and ensures it is created only once.
		/// </summary>
		static Delegate cb_build;
		/// <summary>
		/// Cached method ID of build, whose signature takes no arguments and returns the Java User
		/// type. It stays zero until Build is first called.
		/// </summary>
		static IntPtr id_build;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/twitter/sdk/android/core/models/User;", "GetBuildHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.User Build ()
		{
			// The ID is resolved against class_ref, so it always names UserBuilder's own build,
			// whatever the runtime type of this wrapper.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/twitter/sdk/android/core/models/User;");

			try {
				// A plain UserBuilder gets a virtual call with the cached ID. For a subclass, the
				// other branch calls Java's UserBuilder.build directly, because a virtual call
				// would reach the subclass's Java peer, route back into the managed override and
				// recurse whenever that override calls base.Build. That branch looks its method ID
				// up again on every call instead of using the cache. In both branches GetObject
				// takes ownership of the returned local reference and yields a User wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.User> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.User> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/twitter/sdk/android/core/models/User;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector named by the third argument of Build's Register attribute. The runtime calls
		/// it when registering native methods for a managed subclass's Java peer, and the delegate
		/// it returns becomes that peer's build.
		/// </summary>
		private static Delegate GetBuildHandler ()
		{
			// CreateDelegate wraps n_Build so that a managed exception is handled at the JNI
			// boundary instead of unwinding through Java frames. The result is cached, so repeated
			// registrations share one delegate.
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Entry point for Java calls to build on a subclass's peer: jnienv is the calling thread's
		/// JNI environment and native__this is the Java builder being called.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this. GetObject finds the
			// managed wrapper already bound to that Java object, or creates one, without releasing
			// the caller's reference.
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Build, so a subclass override runs, then returns a fresh local
			// reference to the resulting User; Java takes that reference as the return value of
			// build.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		/// <summary>
		/// Cached delegate for the native setContributorsEnabled callback; null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_setContributorsEnabled_Z;
		/// <summary>
		/// Method ID for setContributorsEnabled. The signature (Z) followed by the UserBuilder type
		/// means one boolean argument and a builder as the result.
		/// </summary>
		static IntPtr id_setContributorsEnabled_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setContributorsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setContributorsEnabled", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetContributorsEnabled_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetContributorsEnabled (bool contributorsEnabled)
		{
			// Lazy lookup: only the first call pays for GetMethodID, and later calls see a
			// non-zero ID and skip it.
			if (id_setContributorsEnabled_Z == IntPtr.Zero)
				id_setContributorsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setContributorsEnabled", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				// One-slot argument array on the stack. It is valid only for the duration of this
				// call, so a setter call makes no heap allocation for its arguments.
				JValue* __args = stackalloc JValue [1];
				// JValue holds the bool as a JNI boolean, true as one and false as zero. No Java
				// reference is created, which is why this setter's finally block has nothing to
				// release.
				__args [0] = new JValue (contributorsEnabled);
				// Same dispatch choice as Build: a virtual call with the cached ID for a plain
				// UserBuilder, and a non-virtual call on ThresholdClass for a managed subclass.
				// The Java return value is wrapped as a UserBuilder with TransferLocalRef, which
				// is what lets callers chain the next setter.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setContributorsEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContributorsEnabled", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector named in the Register attribute; it supplies the delegate the runtime binds to
		/// setContributorsEnabled on a subclass's Java peer.
		/// </summary>
		private static Delegate GetSetContributorsEnabled_ZHandler ()
		{
			// The delegate type Func<IntPtr, IntPtr, bool, IntPtr> mirrors the native signature:
			// JNI environment, this, the boolean argument, and the handle of the returned builder.
			if (cb_setContributorsEnabled_Z == null)
				cb_setContributorsEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetContributorsEnabled_Z);
			return cb_setContributorsEnabled_Z;
		}

		/// <summary>
		/// Java passes the boolean already converted, so the only unmarshalling needed is wrapping
		/// native__this.
		/// </summary>
		static IntPtr n_SetContributorsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool contributorsEnabled)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual SetContributorsEnabled, then turns the managed result back
			// into a new local reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.SetContributorsEnabled (contributorsEnabled));
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setCreatedAt callback; created on first
		/// registration only.
		/// </summary>
		static Delegate cb_setCreatedAt_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setCreatedAt. Ljava/lang/String; in the signature means the argument must
		/// be a Java string handle, not a .NET string.
		/// </summary>
		static IntPtr id_setCreatedAt_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setCreatedAt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCreatedAt", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetCreatedAt_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetCreatedAt (string createdAt)
		{
			// The first call resolves and caches the ID, and every later call reuses it.
			if (id_setCreatedAt_Ljava_lang_String_ == IntPtr.Zero)
				id_setCreatedAt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the .NET string into a new Java string and holds a local reference to it.
			// This happens before the try, so the finally block only ever frees a reference that
			// was actually created. The text is passed through as given, with no format check on
			// this side.
			IntPtr native_createdAt = JNIEnv.NewString (createdAt);
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the handle of the Java string copy, not the .NET string
				// itself.
				__args [0] = new JValue (native_createdAt);
				// A plain UserBuilder calls setCreatedAt virtually; a subclass calls UserBuilder's
				// own implementation non-virtually. Either way the returned builder reference is
				// handed to GetObject with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCreatedAt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references count against the thread's JNI local-reference table until they
				// are freed. Releasing this one in finally frees it whether the Java call returns
				// or throws, so many setter calls made from one long-running managed frame do not
				// accumulate references.
				JNIEnv.DeleteLocalRef (native_createdAt);
			}
		}

		/// <summary>
		/// Connector returning the delegate that the runtime registers for setCreatedAt on a
		/// subclass's Java peer.
		/// </summary>
		private static Delegate GetSetCreatedAt_Ljava_lang_String_Handler ()
		{
			// This delegate takes three IntPtrs, for the environment, this and the incoming Java
			// string handle, and returns an IntPtr for the builder.
			if (cb_setCreatedAt_Ljava_lang_String_ == null)
				cb_setCreatedAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCreatedAt_Ljava_lang_String_);
			return cb_setCreatedAt_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached when Java code calls setCreatedAt on the peer of a managed subclass.
		/// </summary>
		static IntPtr n_SetCreatedAt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createdAt)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. DoNotTransfer leaves the caller's
			// argument reference alone, since the Java side still owns it.
			string createdAt = JNIEnv.GetString (native_createdAt, JniHandleOwnership.DoNotTransfer);
			// The managed method, possibly an override, receives the copied text, and the builder
			// it returns goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCreatedAt (createdAt));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setDefaultProfile native callback.
		/// </summary>
		static Delegate cb_setDefaultProfile_Z;
		/// <summary>
		/// Cached method ID for setDefaultProfile, a boolean setter that has the same shape as
		/// setContributorsEnabled.
		/// </summary>
		static IntPtr id_setDefaultProfile_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setDefaultProfile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultProfile", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetDefaultProfile_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetDefaultProfile (bool defaultProfile)
		{
			// Resolved against class_ref on the first call only.
			if (id_setDefaultProfile_Z == IntPtr.Zero)
				id_setDefaultProfile_Z = JNIEnv.GetMethodID (class_ref, "setDefaultProfile", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// The flag crosses as a JNI boolean; nothing is allocated, so there is nothing to
				// free afterwards.
				__args [0] = new JValue (defaultProfile);
				// A plain UserBuilder takes the cached-ID virtual call. A subclass instead
				// resolves setDefaultProfile on ThresholdClass for that call and invokes it
				// non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setDefaultProfile_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultProfile", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setDefaultProfile, used only when a Java peer of a subclass is being
		/// registered.
		/// </summary>
		private static Delegate GetSetDefaultProfile_ZHandler ()
		{
			// Built once and reused for every later registration of this native method.
			if (cb_setDefaultProfile_Z == null)
				cb_setDefaultProfile_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDefaultProfile_Z);
			return cb_setDefaultProfile_Z;
		}

		/// <summary>
		/// Java-side entry for setDefaultProfile with the boolean already unpacked.
		/// </summary>
		static IntPtr n_SetDefaultProfile_Z (IntPtr jnienv, IntPtr native__this, bool defaultProfile)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs whichever SetDefaultProfile the runtime type provides, so an override also sees
			// calls that come from Java.
			return JNIEnv.ToLocalJniHandle (__this.SetDefaultProfile (defaultProfile));
		}

		/// <summary>
		/// Delegate cache for the setDefaultProfileImage callback.
		/// </summary>
		static Delegate cb_setDefaultProfileImage_Z;
		/// <summary>
		/// Method ID for setDefaultProfileImage; this is a separate Java method from
		/// setDefaultProfile, with its own cached ID.
		/// </summary>
		static IntPtr id_setDefaultProfileImage_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setDefaultProfileImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultProfileImage", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetDefaultProfileImage_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetDefaultProfileImage (bool defaultProfileImage)
		{
			// Looked up once and then reused, like every other ID in this class.
			if (id_setDefaultProfileImage_Z == IntPtr.Zero)
				id_setDefaultProfileImage_Z = JNIEnv.GetMethodID (class_ref, "setDefaultProfileImage", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				// Stack-allocated argument slot, freed automatically when the method returns.
				JValue* __args = stackalloc JValue [1];
				// Boolean argument with no reference to manage.
				__args [0] = new JValue (defaultProfileImage);
				// Virtual or non-virtual dispatch chosen by runtime type, as in the other setters;
				// the result is rewrapped as a UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setDefaultProfileImage_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultProfileImage", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the native implementation for setDefaultProfileImage on subclass peers.
		/// </summary>
		private static Delegate GetSetDefaultProfileImage_ZHandler ()
		{
			// The bool in the Func type corresponds to the Z in the Java signature.
			if (cb_setDefaultProfileImage_Z == null)
				cb_setDefaultProfileImage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDefaultProfileImage_Z);
			return cb_setDefaultProfileImage_Z;
		}

		/// <summary>
		/// Called from Java; native__this identifies which builder receives the flag.
		/// </summary>
		static IntPtr n_SetDefaultProfileImage_Z (IntPtr jnienv, IntPtr native__this, bool defaultProfileImage)
		{
			// Wraps the Java builder without taking ownership of the caller's reference.
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDefaultProfileImage (defaultProfileImage));
		}

		/// <summary>
		/// Delegate cache for the setDescription callback.
		/// </summary>
		static Delegate cb_setDescription_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setDescription, a method that takes a string and returns a builder.
		/// </summary>
		static IntPtr id_setDescription_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDescription", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetDescription_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetDescription (string description)
		{
			// Cached on first use.
			if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
				id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// New Java string holding a copy of the description; it is released in the finally
			// block.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// Argument slot sized for the single string handle.
				JValue* __args = stackalloc JValue [1];
				// Passes the handle of the copied Java string.
				__args [0] = new JValue (native_description);
				// Dispatch on runtime type as elsewhere; the Java string stays alive until the
				// call returns, because it is only freed afterwards in finally.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setDescription_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDescription", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the description string's local reference on every exit path, including a
				// Java exception surfacing as a managed one.
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Connector for setDescription on subclass peers.
		/// </summary>
		private static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			// Created once and then cached in the static field.
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setDescription.
		/// </summary>
		static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument into a .NET string copy without taking over the caller's
			// reference.
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			// The managed setter receives the copy, and its returned builder becomes a new local
			// reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDescription (description));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setEmail callback.
		/// </summary>
		static Delegate cb_setEmail_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setEmail, taking a Java string.
		/// </summary>
		static IntPtr id_setEmail_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEmail", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetEmail_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetEmail (string email)
		{
			// Resolved once against class_ref.
			if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
				id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEmail", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// The email text is copied into a Java string as given; no validation of its content
			// happens on this side.
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				// One argument slot on the stack.
				JValue* __args = stackalloc JValue [1];
				// Wraps the Java string handle as the single argument.
				__args [0] = new JValue (native_email);
				// A plain builder gets a virtual call and a subclass gets a non-virtual one on
				// ThresholdClass; the returned builder is wrapped with ownership transferred.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setEmail_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmail", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		/// <summary>
		/// Connector used when binding setEmail on subclass peers.
		/// </summary>
		private static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			// The IntPtr-only Func type is used because the string arrives as a handle, not as a
			// .NET string.
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles calls to setEmail arriving from Java.
		/// </summary>
		static IntPtr n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string to .NET; the Java reference remains the caller's.
			string email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetEmail and returns its builder as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEmail (email));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setEntities callback.
		/// </summary>
		static Delegate cb_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_;
		/// <summary>
		/// Method ID for setEntities, whose argument is the Java UserEntities type.
		/// </summary>
		static IntPtr id_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setEntities' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.models.UserEntities']]"
		[Register ("setEntities", "(Lcom/twitter/sdk/android/core/models/UserEntities;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetEntities_Lcom_twitter_sdk_android_core_models_UserEntities_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetEntities (global::Bindings.TwitterSdk.Core.Models.UserEntities entities)
		{
			// Resolved on first use only.
			if (id_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_ == IntPtr.Zero)
				id_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_ = JNIEnv.GetMethodID (class_ref, "setEntities", "(Lcom/twitter/sdk/android/core/models/UserEntities;)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			// No temporary reference is created before the try, so the finally block below is
			// empty.
			try {
				// Single argument slot on the stack.
				JValue* __args = stackalloc JValue [1];
				// JValue takes the Java handle already held by the entities wrapper. That wrapper
				// keeps owning it, so this method creates nothing that it would need to release.
				__args [0] = new JValue (entities);
				// Same runtime-type dispatch as the other setters; the returned builder is wrapped
				// with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEntities", "(Lcom/twitter/sdk/android/core/models/UserEntities;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setEntities on subclass peers.
		/// </summary>
		private static Delegate GetSetEntities_Lcom_twitter_sdk_android_core_models_UserEntities_Handler ()
		{
			// The entities argument arrives as a raw IntPtr handle in this delegate.
			if (cb_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_ == null)
				cb_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEntities_Lcom_twitter_sdk_android_core_models_UserEntities_);
			return cb_setEntities_Lcom_twitter_sdk_android_core_models_UserEntities_;
		}

		/// <summary>
		/// Java-side entry for setEntities; native_entities is the Java UserEntities object passed
		/// by the caller.
		/// </summary>
		static IntPtr n_SetEntities_Lcom_twitter_sdk_android_core_models_UserEntities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java UserEntities in its managed type without taking ownership, reusing an
			// existing wrapper if one is already bound to that Java object.
			global::Bindings.TwitterSdk.Core.Models.UserEntities entities = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserEntities> (native_entities, JniHandleOwnership.DoNotTransfer);
			// The override receives the managed entities object, and its returned builder goes
			// back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEntities (entities));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setFavouritesCount callback.
		/// </summary>
		static Delegate cb_setFavouritesCount_I;
		static IntPtr id_setFavouritesCount_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setFavouritesCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFavouritesCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetFavouritesCount_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetFavouritesCount (int favouritesCount)
		{
			// Cached after the first lookup.
			if (id_setFavouritesCount_I == IntPtr.Zero)
				id_setFavouritesCount_I = JNIEnv.GetMethodID (class_ref, "setFavouritesCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				// One stack slot for the int.
				JValue* __args = stackalloc JValue [1];
				// The int crosses unchanged as a 32-bit JNI int; for example 1500 arrives in Java
				// as 1500. A value outside the int range cannot be expressed through this
				// parameter at all.
				__args [0] = new JValue (favouritesCount);
				// Virtual call for a plain builder, non-virtual call for a subclass; the resulting
				// builder reference is taken over by its wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFavouritesCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFavouritesCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setFavouritesCount on subclass peers.
		/// </summary>
		private static Delegate GetSetFavouritesCount_IHandler ()
		{
			if (cb_setFavouritesCount_I == null)
				cb_setFavouritesCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFavouritesCount_I);
			return cb_setFavouritesCount_I;
		}

		/// <summary>
		/// Called from Java with the count already a .NET int.
		/// </summary>
		static IntPtr n_SetFavouritesCount_I (IntPtr jnienv, IntPtr native__this, int favouritesCount)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetFavouritesCount and returns its builder as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetFavouritesCount (favouritesCount));
		}

		/// <summary>
		/// Delegate cache for the setFollowRequestSent callback.
		/// </summary>
		static Delegate cb_setFollowRequestSent_Z;
		/// <summary>
		/// Method ID for setFollowRequestSent, a boolean setter.
		/// </summary>
		static IntPtr id_setFollowRequestSent_Z;

		/// <summary>
		/// Binds this managed method to Java's setFollowRequestSent, naming
		/// GetSetFollowRequestSent_ZHandler as the connector used for subclass peers.
		/// </summary>
		[Register ("setFollowRequestSent", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetFollowRequestSent_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetFollowRequestSent (bool followRequestSent)
		{
			// Looked up once and then reused.
			if (id_setFollowRequestSent_Z == IntPtr.Zero)
				id_setFollowRequestSent_Z = JNIEnv.GetMethodID (class_ref, "setFollowRequestSent", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// The flag is passed as a JNI boolean; nothing needs releasing.
				__args [0] = new JValue (followRequestSent);
				// Dispatch on runtime type, as in the other setters; the returned builder is
				// wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFollowRequestSent_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFollowRequestSent", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setFollowRequestSent.
		/// </summary>
		private static Delegate GetSetFollowRequestSent_ZHandler ()
		{
			// Created once, then returned from the cache.
			if (cb_setFollowRequestSent_Z == null)
				cb_setFollowRequestSent_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFollowRequestSent_Z);
			return cb_setFollowRequestSent_Z;
		}

		/// <summary>
		/// Java-side entry point for setFollowRequestSent.
		/// </summary>
		static IntPtr n_SetFollowRequestSent_Z (IntPtr jnienv, IntPtr native__this, bool followRequestSent)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the call into the virtual managed setter so an override runs.
			return JNIEnv.ToLocalJniHandle (__this.SetFollowRequestSent (followRequestSent));
		}

		/// <summary>
		/// Delegate cache for the setFollowersCount callback.
		/// </summary>
		static Delegate cb_setFollowersCount_I;
		/// <summary>
		/// Method ID for setFollowersCount, which takes a 32-bit int.
		/// </summary>
		static IntPtr id_setFollowersCount_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setFollowersCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFollowersCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetFollowersCount_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetFollowersCount (int followersCount)
		{
			// Cached on first use.
			if (id_setFollowersCount_I == IntPtr.Zero)
				id_setFollowersCount_I = JNIEnv.GetMethodID (class_ref, "setFollowersCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the count as a signed 32-bit int, so the full range from -2147483648 to
				// 2147483647 reaches Java unchanged.
				__args [0] = new JValue (followersCount);
				// Same two-branch dispatch; the builder returned by Java is wrapped and handed
				// back to the caller.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFollowersCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFollowersCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setFollowersCount on subclass peers.
		/// </summary>
		private static Delegate GetSetFollowersCount_IHandler ()
		{
			// Delegate created once from n_SetFollowersCount_I.
			if (cb_setFollowersCount_I == null)
				cb_setFollowersCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFollowersCount_I);
			return cb_setFollowersCount_I;
		}

		/// <summary>
		/// Receives calls to setFollowersCount from Java.
		/// </summary>
		static IntPtr n_SetFollowersCount_I (IntPtr jnienv, IntPtr native__this, int followersCount)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter and returns a new local reference to its result.
			return JNIEnv.ToLocalJniHandle (__this.SetFollowersCount (followersCount));
		}

		/// <summary>
		/// Delegate cache for the setFriendsCount callback.
		/// </summary>
		static Delegate cb_setFriendsCount_I;
		/// <summary>
		/// Method ID for setFriendsCount, taking an int.
		/// </summary>
		static IntPtr id_setFriendsCount_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setFriendsCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFriendsCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetFriendsCount_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetFriendsCount (int friendsCount)
		{
			// Resolved lazily against class_ref.
			if (id_setFriendsCount_I == IntPtr.Zero)
				id_setFriendsCount_I = JNIEnv.GetMethodID (class_ref, "setFriendsCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// The int count is copied into the argument slot as is.
				__args [0] = new JValue (friendsCount);
				// A plain builder gets a virtual call and a subclass a non-virtual one, so a
				// subclass override that calls base still reaches Java's implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFriendsCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFriendsCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setFriendsCount.
		/// </summary>
		private static Delegate GetSetFriendsCount_IHandler ()
		{
			// The Func signature carries the int directly.
			if (cb_setFriendsCount_I == null)
				cb_setFriendsCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetFriendsCount_I);
			return cb_setFriendsCount_I;
		}

		/// <summary>
		/// Java-to-managed entry for setFriendsCount.
		/// </summary>
		static IntPtr n_SetFriendsCount_I (IntPtr jnienv, IntPtr native__this, int friendsCount)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result becomes Java's return value.
			return JNIEnv.ToLocalJniHandle (__this.SetFriendsCount (friendsCount));
		}

		/// <summary>
		/// Delegate cache for the setGeoEnabled callback.
		/// </summary>
		static Delegate cb_setGeoEnabled_Z;
		/// <summary>
		/// Method ID for setGeoEnabled, a boolean setter.
		/// </summary>
		static IntPtr id_setGeoEnabled_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setGeoEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setGeoEnabled", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetGeoEnabled_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetGeoEnabled (bool geoEnabled)
		{
			// Looked up on the first call only.
			if (id_setGeoEnabled_Z == IntPtr.Zero)
				id_setGeoEnabled_Z = JNIEnv.GetMethodID (class_ref, "setGeoEnabled", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean argument; no reference is created.
				__args [0] = new JValue (geoEnabled);
				// Runtime-type dispatch as in the other setters; the returned builder wrapper
				// takes ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setGeoEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoEnabled", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setGeoEnabled on subclass peers.
		/// </summary>
		private static Delegate GetSetGeoEnabled_ZHandler ()
		{
			// Cached so every registration reuses one delegate.
			if (cb_setGeoEnabled_Z == null)
				cb_setGeoEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetGeoEnabled_Z);
			return cb_setGeoEnabled_Z;
		}

		/// <summary>
		/// Entry for setGeoEnabled calls that come from Java.
		/// </summary>
		static IntPtr n_SetGeoEnabled_Z (IntPtr jnienv, IntPtr native__this, bool geoEnabled)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its builder to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetGeoEnabled (geoEnabled));
		}

		/// <summary>
		/// Delegate cache for the setId callback.
		/// </summary>
		static Delegate cb_setId_J;
		/// <summary>
		/// Method ID for setId; J in the signature is a 64-bit Java long.
		/// </summary>
		static IntPtr id_setId_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setId", "(J)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetId_JHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetId (long id)
		{
			// Resolved once and cached.
			if (id_setId_J == IntPtr.Zero)
				id_setId_J = JNIEnv.GetMethodID (class_ref, "setId", "(J)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				// One stack slot, which is wide enough for a 64-bit value.
				JValue* __args = stackalloc JValue [1];
				// The long is passed whole as a 64-bit JNI long, so an id such as 3000000000, too
				// large for an int, keeps its full value.
				__args [0] = new JValue (id);
				// Virtual call for a plain builder, non-virtual for a subclass; the result is
				// wrapped as a UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setId_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(J)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setId on subclass peers.
		/// </summary>
		private static Delegate GetSetId_JHandler ()
		{
			// The long parameter in the Func type matches the J argument, so Java longs arrive
			// without narrowing.
			if (cb_setId_J == null)
				cb_setId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetId_J);
			return cb_setId_J;
		}

		/// <summary>
		/// Called from Java with the id as a .NET long.
		/// </summary>
		static IntPtr n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the id to the virtual SetId and returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetId (id));
		}

		/// <summary>
		/// Delegate cache for the setIdStr callback.
		/// </summary>
		static Delegate cb_setIdStr_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setIdStr, which takes a Java string; it is independent of setId, and
		/// neither setter fills in the other on this side.
		/// </summary>
		static IntPtr id_setIdStr_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setIdStr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetIdStr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetIdStr (string idStr)
		{
			// Cached after the first lookup.
			if (id_setIdStr_Ljava_lang_String_ == IntPtr.Zero)
				id_setIdStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the text into a new Java string local reference; no check is made that it
			// matches any numeric id.
			IntPtr native_idStr = JNIEnv.NewString (idStr);
			try {
				JValue* __args = stackalloc JValue [1];
				// The Java string handle is the only argument.
				__args [0] = new JValue (native_idStr);
				// Dispatch on runtime type; the returned builder is wrapped with ownership
				// transferred.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setIdStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIdStr", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string on every exit path.
				JNIEnv.DeleteLocalRef (native_idStr);
			}
		}

		/// <summary>
		/// Connector for setIdStr on subclass peers.
		/// </summary>
		private static Delegate GetSetIdStr_Ljava_lang_String_Handler ()
		{
			// Delegate built once from n_SetIdStr_Ljava_lang_String_.
			if (cb_setIdStr_Ljava_lang_String_ == null)
				cb_setIdStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIdStr_Ljava_lang_String_);
			return cb_setIdStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setIdStr.
		/// </summary>
		static IntPtr n_SetIdStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idStr)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument to .NET, leaving the caller's reference untouched.
			string idStr = JNIEnv.GetString (native_idStr, JniHandleOwnership.DoNotTransfer);
			// The managed setter's result is returned to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIdStr (idStr));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setIsTranslator callback.
		/// </summary>
		static Delegate cb_setIsTranslator_Z;
		/// <summary>
		/// Method ID for setIsTranslator, a boolean setter.
		/// </summary>
		static IntPtr id_setIsTranslator_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setIsTranslator' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsTranslator", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetIsTranslator_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetIsTranslator (bool isTranslator)
		{
			// Looked up once against class_ref.
			if (id_setIsTranslator_Z == IntPtr.Zero)
				id_setIsTranslator_Z = JNIEnv.GetMethodID (class_ref, "setIsTranslator", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean argument with nothing to release afterwards.
				__args [0] = new JValue (isTranslator);
				// Runtime-type dispatch as in the other setters; the returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setIsTranslator_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsTranslator", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setIsTranslator.
		/// </summary>
		private static Delegate GetSetIsTranslator_ZHandler ()
		{
			// Created on first request, then reused.
			if (cb_setIsTranslator_Z == null)
				cb_setIsTranslator_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsTranslator_Z);
			return cb_setIsTranslator_Z;
		}

		/// <summary>
		/// Receives setIsTranslator calls from Java.
		/// </summary>
		static IntPtr n_SetIsTranslator_Z (IntPtr jnienv, IntPtr native__this, bool isTranslator)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter so an override takes effect.
			return JNIEnv.ToLocalJniHandle (__this.SetIsTranslator (isTranslator));
		}

		/// <summary>
		/// Delegate cache for the setLang callback.
		/// </summary>
		static Delegate cb_setLang_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setLang, which takes a Java string.
		/// </summary>
		static IntPtr id_setLang_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setLang' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLang", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetLang_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetLang (string lang)
		{
			// Cached on first use.
			if (id_setLang_Ljava_lang_String_ == IntPtr.Zero)
				id_setLang_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLang", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// The language text is copied into a Java string unchanged; no code or format check
			// happens here.
			IntPtr native_lang = JNIEnv.NewString (lang);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the handle of the copied string.
				__args [0] = new JValue (native_lang);
				// Virtual or non-virtual call depending on whether this object is a subclass; the
				// result is wrapped as a builder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLang_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLang", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_lang);
			}
		}

		/// <summary>
		/// Connector for setLang on subclass peers.
		/// </summary>
		private static Delegate GetSetLang_Ljava_lang_String_Handler ()
		{
			// The string arrives as a handle, hence the all-IntPtr delegate type.
			if (cb_setLang_Ljava_lang_String_ == null)
				cb_setLang_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLang_Ljava_lang_String_);
			return cb_setLang_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLang.
		/// </summary>
		static IntPtr n_SetLang_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lang)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a .NET copy of the Java string without taking over its reference.
			string lang = JNIEnv.GetString (native_lang, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter and returns its builder to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLang (lang));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setListedCount callback.
		/// </summary>
		static Delegate cb_setListedCount_I;
		/// <summary>
		/// Method ID for setListedCount, taking an int.
		/// </summary>
		static IntPtr id_setListedCount_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setListedCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setListedCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetListedCount_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetListedCount (int listedCount)
		{
			// Resolved lazily and then cached.
			if (id_setListedCount_I == IntPtr.Zero)
				id_setListedCount_I = JNIEnv.GetMethodID (class_ref, "setListedCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// The int is passed as is in the single argument slot.
				__args [0] = new JValue (listedCount);
				// Same two-branch dispatch; the Java result is wrapped as a UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setListedCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListedCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setListedCount.
		/// </summary>
		private static Delegate GetSetListedCount_IHandler ()
		{
			// Delegate created once from n_SetListedCount_I.
			if (cb_setListedCount_I == null)
				cb_setListedCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetListedCount_I);
			return cb_setListedCount_I;
		}

		/// <summary>
		/// Entry point for setListedCount calls from Java.
		/// </summary>
		static IntPtr n_SetListedCount_I (IntPtr jnienv, IntPtr native__this, int listedCount)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetListedCount (listedCount));
		}

		/// <summary>
		/// Delegate cache for the setLocation callback.
		/// </summary>
		static Delegate cb_setLocation_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setLocation, taking a string.
		/// </summary>
		static IntPtr id_setLocation_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLocation", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetLocation_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetLocation (string location)
		{
			// Looked up once against class_ref.
			if (id_setLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_setLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// New Java string holding the location text, released in finally.
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JValue* __args = stackalloc JValue [1];
				// The copied string's handle is the single argument.
				__args [0] = new JValue (native_location);
				// Runtime-type dispatch; the returned builder reference is taken over by its
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLocation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string on all exit paths.
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		/// <summary>
		/// Connector for setLocation on subclass peers.
		/// </summary>
		private static Delegate GetSetLocation_Ljava_lang_String_Handler ()
		{
			// Cached after the first creation.
			if (cb_setLocation_Ljava_lang_String_ == null)
				cb_setLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Ljava_lang_String_);
			return cb_setLocation_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setLocation calls from Java.
		/// </summary>
		static IntPtr n_SetLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to .NET without affecting the caller's reference.
			string location = JNIEnv.GetString (native_location, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLocation (location));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setName callback.
		/// </summary>
		static Delegate cb_setName_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setName, taking a string; it is a different Java method from
		/// setScreenName, with its own cached ID.
		/// </summary>
		static IntPtr id_setName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetName (string name)
		{
			// Cached on first use.
			if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
				id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the name into a Java string local reference.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes that string's handle.
				__args [0] = new JValue (native_name);
				// A plain builder calls virtually, a subclass calls non-virtually; either way the
				// returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the name string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Connector for setName on subclass peers.
		/// </summary>
		private static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			// Built once from n_SetName_Ljava_lang_String_.
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setName.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a .NET copy of the Java string argument.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The managed setter's builder is returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetName (name));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileBackgroundColor callback.
		/// </summary>
		static Delegate cb_setProfileBackgroundColor_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileBackgroundColor. The colour is a string parameter, not a numeric
		/// one.
		/// </summary>
		static IntPtr id_setProfileBackgroundColor_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileBackgroundColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileBackgroundColor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileBackgroundColor (string profileBackgroundColor)
		{
			// Resolved once and then reused.
			if (id_setProfileBackgroundColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileBackgroundColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileBackgroundColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// The colour text is copied into a Java string exactly as given; no parsing or
			// validation happens on this side.
			IntPtr native_profileBackgroundColor = JNIEnv.NewString (profileBackgroundColor);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the copied string's handle.
				__args [0] = new JValue (native_profileBackgroundColor);
				// Runtime-type dispatch; the result is wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileBackgroundColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileBackgroundColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary colour string on every path.
				JNIEnv.DeleteLocalRef (native_profileBackgroundColor);
			}
		}

		/// <summary>
		/// Connector for setProfileBackgroundColor.
		/// </summary>
		private static Delegate GetSetProfileBackgroundColor_Ljava_lang_String_Handler ()
		{
			// Created once and cached.
			if (cb_setProfileBackgroundColor_Ljava_lang_String_ == null)
				cb_setProfileBackgroundColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileBackgroundColor_Ljava_lang_String_);
			return cb_setProfileBackgroundColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for setProfileBackgroundColor calls from Java.
		/// </summary>
		static IntPtr n_SetProfileBackgroundColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileBackgroundColor)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java colour string into .NET.
			string profileBackgroundColor = JNIEnv.GetString (native_profileBackgroundColor, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter and hands its builder back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileBackgroundColor (profileBackgroundColor));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileBackgroundImageUrl callback.
		/// </summary>
		static Delegate cb_setProfileBackgroundImageUrl_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileBackgroundImageUrl, taking a string.
		/// </summary>
		static IntPtr id_setProfileBackgroundImageUrl_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileBackgroundImageUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileBackgroundImageUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileBackgroundImageUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileBackgroundImageUrl (string profileBackgroundImageUrl)
		{
			// Cached after the first lookup.
			if (id_setProfileBackgroundImageUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileBackgroundImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileBackgroundImageUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// The URL is passed through as plain text in a new Java string; nothing here checks
			// that it is a valid address.
			IntPtr native_profileBackgroundImageUrl = JNIEnv.NewString (profileBackgroundImageUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				// The string handle is the single argument.
				__args [0] = new JValue (native_profileBackgroundImageUrl);
				// Dispatch by runtime type; the returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileBackgroundImageUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileBackgroundImageUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the URL string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_profileBackgroundImageUrl);
			}
		}

		/// <summary>
		/// Connector for setProfileBackgroundImageUrl.
		/// </summary>
		private static Delegate GetSetProfileBackgroundImageUrl_Ljava_lang_String_Handler ()
		{
			// Delegate built once and reused.
			if (cb_setProfileBackgroundImageUrl_Ljava_lang_String_ == null)
				cb_setProfileBackgroundImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileBackgroundImageUrl_Ljava_lang_String_);
			return cb_setProfileBackgroundImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setProfileBackgroundImageUrl.
		/// </summary>
		static IntPtr n_SetProfileBackgroundImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileBackgroundImageUrl)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming URL string to .NET without taking its reference.
			string profileBackgroundImageUrl = JNIEnv.GetString (native_profileBackgroundImageUrl, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileBackgroundImageUrl (profileBackgroundImageUrl));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileBackgroundImageUrlHttps callback.
		/// </summary>
		static Delegate cb_setProfileBackgroundImageUrlHttps_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileBackgroundImageUrlHttps. It is a separate Java method from the
		/// plain URL setter, with its own cached ID, so setting one does not set the other on this
		/// side.
		/// </summary>
		static IntPtr id_setProfileBackgroundImageUrlHttps_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileBackgroundImageUrlHttps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileBackgroundImageUrlHttps", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileBackgroundImageUrlHttps_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileBackgroundImageUrlHttps (string profileBackgroundImageUrlHttps)
		{
			// Resolved on first use.
			if (id_setProfileBackgroundImageUrlHttps_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileBackgroundImageUrlHttps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileBackgroundImageUrlHttps", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the text into a new Java string; the scheme of the URL is not checked here.
			IntPtr native_profileBackgroundImageUrlHttps = JNIEnv.NewString (profileBackgroundImageUrlHttps);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the string handle.
				__args [0] = new JValue (native_profileBackgroundImageUrlHttps);
				// Same two-branch dispatch as the other setters; the result is wrapped as a
				// builder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileBackgroundImageUrlHttps_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileBackgroundImageUrlHttps", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string on every exit path.
				JNIEnv.DeleteLocalRef (native_profileBackgroundImageUrlHttps);
			}
		}

		/// <summary>
		/// Connector for setProfileBackgroundImageUrlHttps.
		/// </summary>
		private static Delegate GetSetProfileBackgroundImageUrlHttps_Ljava_lang_String_Handler ()
		{
			// Cached after the first creation.
			if (cb_setProfileBackgroundImageUrlHttps_Ljava_lang_String_ == null)
				cb_setProfileBackgroundImageUrlHttps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileBackgroundImageUrlHttps_Ljava_lang_String_);
			return cb_setProfileBackgroundImageUrlHttps_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setProfileBackgroundImageUrlHttps.
		/// </summary>
		static IntPtr n_SetProfileBackgroundImageUrlHttps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileBackgroundImageUrlHttps)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// .NET copy of the Java string argument.
			string profileBackgroundImageUrlHttps = JNIEnv.GetString (native_profileBackgroundImageUrlHttps, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its builder.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileBackgroundImageUrlHttps (profileBackgroundImageUrlHttps));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileBackgroundTile callback.
		/// </summary>
		static Delegate cb_setProfileBackgroundTile_Z;
		/// <summary>
		/// Method ID for setProfileBackgroundTile, a boolean setter.
		/// </summary>
		static IntPtr id_setProfileBackgroundTile_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileBackgroundTile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setProfileBackgroundTile", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileBackgroundTile_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileBackgroundTile (bool profileBackgroundTile)
		{
			// Looked up once against class_ref.
			if (id_setProfileBackgroundTile_Z == IntPtr.Zero)
				id_setProfileBackgroundTile_Z = JNIEnv.GetMethodID (class_ref, "setProfileBackgroundTile", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean argument; nothing is allocated and nothing needs freeing.
				__args [0] = new JValue (profileBackgroundTile);
				// Virtual call for a plain builder, non-virtual for a subclass; the result is
				// wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileBackgroundTile_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileBackgroundTile", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setProfileBackgroundTile.
		/// </summary>
		private static Delegate GetSetProfileBackgroundTile_ZHandler ()
		{
			// Created on first request.
			if (cb_setProfileBackgroundTile_Z == null)
				cb_setProfileBackgroundTile_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetProfileBackgroundTile_Z);
			return cb_setProfileBackgroundTile_Z;
		}

		/// <summary>
		/// Entry for setProfileBackgroundTile calls from Java.
		/// </summary>
		static IntPtr n_SetProfileBackgroundTile_Z (IntPtr jnienv, IntPtr native__this, bool profileBackgroundTile)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter so an override runs, then returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetProfileBackgroundTile (profileBackgroundTile));
		}

		/// <summary>
		/// Delegate cache for the setProfileBannerUrl callback.
		/// </summary>
		static Delegate cb_setProfileBannerUrl_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileBannerUrl, taking a string.
		/// </summary>
		static IntPtr id_setProfileBannerUrl_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileBannerUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileBannerUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileBannerUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileBannerUrl (string profileBannerUrl)
		{
			// Cached on first use.
			if (id_setProfileBannerUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileBannerUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileBannerUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the banner URL into a Java string local reference.
			IntPtr native_profileBannerUrl = JNIEnv.NewString (profileBannerUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes that handle as the only argument.
				__args [0] = new JValue (native_profileBannerUrl);
				// Runtime-type dispatch; the returned builder is wrapped with ownership
				// transferred.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileBannerUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileBannerUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the banner URL string after the call.
				JNIEnv.DeleteLocalRef (native_profileBannerUrl);
			}
		}

		/// <summary>
		/// Connector for setProfileBannerUrl.
		/// </summary>
		private static Delegate GetSetProfileBannerUrl_Ljava_lang_String_Handler ()
		{
			// Built once from n_SetProfileBannerUrl_Ljava_lang_String_.
			if (cb_setProfileBannerUrl_Ljava_lang_String_ == null)
				cb_setProfileBannerUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileBannerUrl_Ljava_lang_String_);
			return cb_setProfileBannerUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setProfileBannerUrl.
		/// </summary>
		static IntPtr n_SetProfileBannerUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileBannerUrl)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument without taking over its reference.
			string profileBannerUrl = JNIEnv.GetString (native_profileBannerUrl, JniHandleOwnership.DoNotTransfer);
			// The override's builder is returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileBannerUrl (profileBannerUrl));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileImageUrl callback.
		/// </summary>
		static Delegate cb_setProfileImageUrl_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileImageUrl, taking a string.
		/// </summary>
		static IntPtr id_setProfileImageUrl_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileImageUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileImageUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileImageUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileImageUrl (string profileImageUrl)
		{
			// Resolved lazily and cached.
			if (id_setProfileImageUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileImageUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// New Java string holding the image URL text.
			IntPtr native_profileImageUrl = JNIEnv.NewString (profileImageUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				// Single argument: the copied string's handle.
				__args [0] = new JValue (native_profileImageUrl);
				// Dispatch chosen by runtime type; the result is wrapped as a UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileImageUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileImageUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the image URL string on all exit paths.
				JNIEnv.DeleteLocalRef (native_profileImageUrl);
			}
		}

		/// <summary>
		/// Connector for setProfileImageUrl.
		/// </summary>
		private static Delegate GetSetProfileImageUrl_Ljava_lang_String_Handler ()
		{
			// Created once and reused.
			if (cb_setProfileImageUrl_Ljava_lang_String_ == null)
				cb_setProfileImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileImageUrl_Ljava_lang_String_);
			return cb_setProfileImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for setProfileImageUrl calls from Java.
		/// </summary>
		static IntPtr n_SetProfileImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileImageUrl)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// .NET copy of the incoming URL string.
			string profileImageUrl = JNIEnv.GetString (native_profileImageUrl, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileImageUrl (profileImageUrl));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileImageUrlHttps callback.
		/// </summary>
		static Delegate cb_setProfileImageUrlHttps_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileImageUrlHttps; it is distinct from setProfileImageUrl and cached
		/// separately.
		/// </summary>
		static IntPtr id_setProfileImageUrlHttps_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileImageUrlHttps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileImageUrlHttps", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileImageUrlHttps_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileImageUrlHttps (string profileImageUrlHttps)
		{
			// Looked up once against class_ref.
			if (id_setProfileImageUrlHttps_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileImageUrlHttps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileImageUrlHttps", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the text into a new Java string local reference.
			IntPtr native_profileImageUrlHttps = JNIEnv.NewString (profileImageUrlHttps);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the handle as the single argument.
				__args [0] = new JValue (native_profileImageUrlHttps);
				// Two-branch dispatch; the returned builder reference is handed to its wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileImageUrlHttps_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileImageUrlHttps", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string after the call.
				JNIEnv.DeleteLocalRef (native_profileImageUrlHttps);
			}
		}

		/// <summary>
		/// Connector for setProfileImageUrlHttps.
		/// </summary>
		private static Delegate GetSetProfileImageUrlHttps_Ljava_lang_String_Handler ()
		{
			// Cached after the first creation.
			if (cb_setProfileImageUrlHttps_Ljava_lang_String_ == null)
				cb_setProfileImageUrlHttps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileImageUrlHttps_Ljava_lang_String_);
			return cb_setProfileImageUrlHttps_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setProfileImageUrlHttps.
		/// </summary>
		static IntPtr n_SetProfileImageUrlHttps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileImageUrlHttps)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument to .NET.
			string profileImageUrlHttps = JNIEnv.GetString (native_profileImageUrlHttps, JniHandleOwnership.DoNotTransfer);
			// The managed setter's builder goes back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileImageUrlHttps (profileImageUrlHttps));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileLinkColor callback.
		/// </summary>
		static Delegate cb_setProfileLinkColor_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileLinkColor, a string colour setter.
		/// </summary>
		static IntPtr id_setProfileLinkColor_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileLinkColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileLinkColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileLinkColor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileLinkColor (string profileLinkColor)
		{
			// Cached on first use.
			if (id_setProfileLinkColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileLinkColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileLinkColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// The colour text is copied into a Java string unchanged.
			IntPtr native_profileLinkColor = JNIEnv.NewString (profileLinkColor);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the handle of the copy.
				__args [0] = new JValue (native_profileLinkColor);
				// Runtime-type dispatch as in the other setters; the result is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileLinkColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileLinkColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the colour string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_profileLinkColor);
			}
		}

		/// <summary>
		/// Connector for setProfileLinkColor.
		/// </summary>
		private static Delegate GetSetProfileLinkColor_Ljava_lang_String_Handler ()
		{
			// Delegate created once and cached.
			if (cb_setProfileLinkColor_Ljava_lang_String_ == null)
				cb_setProfileLinkColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileLinkColor_Ljava_lang_String_);
			return cb_setProfileLinkColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setProfileLinkColor calls from Java.
		/// </summary>
		static IntPtr n_SetProfileLinkColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileLinkColor)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java colour string into .NET.
			string profileLinkColor = JNIEnv.GetString (native_profileLinkColor, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter and returns its builder.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileLinkColor (profileLinkColor));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileSidebarBorderColor callback.
		/// </summary>
		static Delegate cb_setProfileSidebarBorderColor_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileSidebarBorderColor, taking a string.
		/// </summary>
		static IntPtr id_setProfileSidebarBorderColor_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileSidebarBorderColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileSidebarBorderColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileSidebarBorderColor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileSidebarBorderColor (string profileSidebarBorderColor)
		{
			// Resolved once and reused.
			if (id_setProfileSidebarBorderColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileSidebarBorderColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileSidebarBorderColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// New Java string holding the border colour text.
			IntPtr native_profileSidebarBorderColor = JNIEnv.NewString (profileSidebarBorderColor);
			try {
				JValue* __args = stackalloc JValue [1];
				// The string handle is the single argument.
				__args [0] = new JValue (native_profileSidebarBorderColor);
				// Virtual call for a plain builder, non-virtual for a subclass; the result is
				// wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileSidebarBorderColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileSidebarBorderColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string on every exit path.
				JNIEnv.DeleteLocalRef (native_profileSidebarBorderColor);
			}
		}

		/// <summary>
		/// Connector for setProfileSidebarBorderColor.
		/// </summary>
		private static Delegate GetSetProfileSidebarBorderColor_Ljava_lang_String_Handler ()
		{
			// Built once and then returned from the cache.
			if (cb_setProfileSidebarBorderColor_Ljava_lang_String_ == null)
				cb_setProfileSidebarBorderColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileSidebarBorderColor_Ljava_lang_String_);
			return cb_setProfileSidebarBorderColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setProfileSidebarBorderColor.
		/// </summary>
		static IntPtr n_SetProfileSidebarBorderColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileSidebarBorderColor)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// .NET copy of the incoming colour string.
			string profileSidebarBorderColor = JNIEnv.GetString (native_profileSidebarBorderColor, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its builder.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileSidebarBorderColor (profileSidebarBorderColor));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileSidebarFillColor callback.
		/// </summary>
		static Delegate cb_setProfileSidebarFillColor_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileSidebarFillColor; it is separate from the border colour setter.
		/// </summary>
		static IntPtr id_setProfileSidebarFillColor_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileSidebarFillColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileSidebarFillColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileSidebarFillColor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileSidebarFillColor (string profileSidebarFillColor)
		{
			// Cached after the first lookup.
			if (id_setProfileSidebarFillColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileSidebarFillColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileSidebarFillColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the fill colour text into a Java string.
			IntPtr native_profileSidebarFillColor = JNIEnv.NewString (profileSidebarFillColor);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the copied string's handle.
				__args [0] = new JValue (native_profileSidebarFillColor);
				// Dispatch by runtime type; the returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileSidebarFillColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileSidebarFillColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string after the call.
				JNIEnv.DeleteLocalRef (native_profileSidebarFillColor);
			}
		}

		/// <summary>
		/// Connector for setProfileSidebarFillColor.
		/// </summary>
		private static Delegate GetSetProfileSidebarFillColor_Ljava_lang_String_Handler ()
		{
			// Created on first request.
			if (cb_setProfileSidebarFillColor_Ljava_lang_String_ == null)
				cb_setProfileSidebarFillColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileSidebarFillColor_Ljava_lang_String_);
			return cb_setProfileSidebarFillColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for setProfileSidebarFillColor calls from Java.
		/// </summary>
		static IntPtr n_SetProfileSidebarFillColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileSidebarFillColor)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument without taking its reference.
			string profileSidebarFillColor = JNIEnv.GetString (native_profileSidebarFillColor, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileSidebarFillColor (profileSidebarFillColor));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileTextColor callback.
		/// </summary>
		static Delegate cb_setProfileTextColor_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setProfileTextColor, taking a string.
		/// </summary>
		static IntPtr id_setProfileTextColor_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileTextColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProfileTextColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileTextColor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileTextColor (string profileTextColor)
		{
			// Looked up once against class_ref.
			if (id_setProfileTextColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setProfileTextColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProfileTextColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the text colour into a Java string local reference.
			IntPtr native_profileTextColor = JNIEnv.NewString (profileTextColor);
			try {
				JValue* __args = stackalloc JValue [1];
				// Single argument slot holding the string handle.
				__args [0] = new JValue (native_profileTextColor);
				// Same two-branch dispatch as the other setters; the result is wrapped as a
				// UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileTextColor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileTextColor", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the colour string on all exit paths.
				JNIEnv.DeleteLocalRef (native_profileTextColor);
			}
		}

		/// <summary>
		/// Connector for setProfileTextColor.
		/// </summary>
		private static Delegate GetSetProfileTextColor_Ljava_lang_String_Handler ()
		{
			// Cached after the first creation.
			if (cb_setProfileTextColor_Ljava_lang_String_ == null)
				cb_setProfileTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProfileTextColor_Ljava_lang_String_);
			return cb_setProfileTextColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setProfileTextColor.
		/// </summary>
		static IntPtr n_SetProfileTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profileTextColor)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// .NET copy of the Java colour string.
			string profileTextColor = JNIEnv.GetString (native_profileTextColor, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter and returns its builder to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProfileTextColor (profileTextColor));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setProfileUseBackgroundImage callback.
		/// </summary>
		static Delegate cb_setProfileUseBackgroundImage_Z;
		/// <summary>
		/// Method ID for setProfileUseBackgroundImage, a boolean setter.
		/// </summary>
		static IntPtr id_setProfileUseBackgroundImage_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProfileUseBackgroundImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setProfileUseBackgroundImage", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProfileUseBackgroundImage_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProfileUseBackgroundImage (bool profileUseBackgroundImage)
		{
			// Cached on first use.
			if (id_setProfileUseBackgroundImage_Z == IntPtr.Zero)
				id_setProfileUseBackgroundImage_Z = JNIEnv.GetMethodID (class_ref, "setProfileUseBackgroundImage", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean argument; no reference is created.
				__args [0] = new JValue (profileUseBackgroundImage);
				// Runtime-type dispatch; the returned builder is wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProfileUseBackgroundImage_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileUseBackgroundImage", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setProfileUseBackgroundImage.
		/// </summary>
		private static Delegate GetSetProfileUseBackgroundImage_ZHandler ()
		{
			// Delegate built once and reused.
			if (cb_setProfileUseBackgroundImage_Z == null)
				cb_setProfileUseBackgroundImage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetProfileUseBackgroundImage_Z);
			return cb_setProfileUseBackgroundImage_Z;
		}

		/// <summary>
		/// Entry for setProfileUseBackgroundImage calls from Java.
		/// </summary>
		static IntPtr n_SetProfileUseBackgroundImage_Z (IntPtr jnienv, IntPtr native__this, bool profileUseBackgroundImage)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter so an override sees the call.
			return JNIEnv.ToLocalJniHandle (__this.SetProfileUseBackgroundImage (profileUseBackgroundImage));
		}

		/// <summary>
		/// Delegate cache for the setProtectedUser callback.
		/// </summary>
		static Delegate cb_setProtectedUser_Z;
		/// <summary>
		/// Method ID for setProtectedUser, a boolean setter.
		/// </summary>
		static IntPtr id_setProtectedUser_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setProtectedUser' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setProtectedUser", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetProtectedUser_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetProtectedUser (bool protectedUser)
		{
			// Resolved lazily and cached.
			if (id_setProtectedUser_Z == IntPtr.Zero)
				id_setProtectedUser_Z = JNIEnv.GetMethodID (class_ref, "setProtectedUser", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// The flag crosses as a JNI boolean.
				__args [0] = new JValue (protectedUser);
				// Virtual call for a plain builder, non-virtual for a subclass; the result is
				// wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setProtectedUser_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProtectedUser", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setProtectedUser.
		/// </summary>
		private static Delegate GetSetProtectedUser_ZHandler ()
		{
			// Created once and then reused.
			if (cb_setProtectedUser_Z == null)
				cb_setProtectedUser_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetProtectedUser_Z);
			return cb_setProtectedUser_Z;
		}

		/// <summary>
		/// Java-side entry for setProtectedUser.
		/// </summary>
		static IntPtr n_SetProtectedUser_Z (IntPtr jnienv, IntPtr native__this, bool protectedUser)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter and returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetProtectedUser (protectedUser));
		}

		/// <summary>
		/// Delegate cache for the setScreenName callback.
		/// </summary>
		static Delegate cb_setScreenName_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setScreenName, taking a string.
		/// </summary>
		static IntPtr id_setScreenName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setScreenName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setScreenName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetScreenName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetScreenName (string screenName)
		{
			// Cached after the first lookup.
			if (id_setScreenName_Ljava_lang_String_ == IntPtr.Zero)
				id_setScreenName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScreenName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the screen name into a new Java string; its content is not checked here.
			IntPtr native_screenName = JNIEnv.NewString (screenName);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the copied string's handle.
				__args [0] = new JValue (native_screenName);
				// Dispatch by runtime type; the returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setScreenName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenName", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the screen name string on every exit path.
				JNIEnv.DeleteLocalRef (native_screenName);
			}
		}

		/// <summary>
		/// Connector for setScreenName.
		/// </summary>
		private static Delegate GetSetScreenName_Ljava_lang_String_Handler ()
		{
			// Delegate created once from n_SetScreenName_Ljava_lang_String_.
			if (cb_setScreenName_Ljava_lang_String_ == null)
				cb_setScreenName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScreenName_Ljava_lang_String_);
			return cb_setScreenName_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setScreenName calls from Java.
		/// </summary>
		static IntPtr n_SetScreenName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenName)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument to .NET.
			string screenName = JNIEnv.GetString (native_screenName, JniHandleOwnership.DoNotTransfer);
			// The override's builder goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetScreenName (screenName));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setShowAllInlineMedia callback.
		/// </summary>
		static Delegate cb_setShowAllInlineMedia_Z;
		/// <summary>
		/// Method ID for setShowAllInlineMedia, a boolean setter.
		/// </summary>
		static IntPtr id_setShowAllInlineMedia_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setShowAllInlineMedia' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShowAllInlineMedia", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetShowAllInlineMedia_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetShowAllInlineMedia (bool showAllInlineMedia)
		{
			// Looked up once and reused.
			if (id_setShowAllInlineMedia_Z == IntPtr.Zero)
				id_setShowAllInlineMedia_Z = JNIEnv.GetMethodID (class_ref, "setShowAllInlineMedia", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean argument with nothing to release.
				__args [0] = new JValue (showAllInlineMedia);
				// Same two-branch dispatch; the result is wrapped as a builder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setShowAllInlineMedia_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowAllInlineMedia", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setShowAllInlineMedia.
		/// </summary>
		private static Delegate GetSetShowAllInlineMedia_ZHandler ()
		{
			// Cached after the first creation.
			if (cb_setShowAllInlineMedia_Z == null)
				cb_setShowAllInlineMedia_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetShowAllInlineMedia_Z);
			return cb_setShowAllInlineMedia_Z;
		}

		/// <summary>
		/// Entry for setShowAllInlineMedia calls from Java.
		/// </summary>
		static IntPtr n_SetShowAllInlineMedia_Z (IntPtr jnienv, IntPtr native__this, bool showAllInlineMedia)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetShowAllInlineMedia (showAllInlineMedia));
		}

		/// <summary>
		/// Delegate cache for the setStatus callback.
		/// </summary>
		static Delegate cb_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
		/// <summary>
		/// Method ID for setStatus, whose argument is the Java Tweet type.
		/// </summary>
		static IntPtr id_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='com.twitter.sdk.android.core.models.Tweet']]"
		[Register ("setStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetStatus_Lcom_twitter_sdk_android_core_models_Tweet_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetStatus (global::Bindings.TwitterSdk.Core.Models.Tweet status)
		{
			// Resolved once against class_ref.
			if (id_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == IntPtr.Zero)
				id_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNIEnv.GetMethodID (class_ref, "setStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			// No temporary reference is created, so the finally block has nothing to free.
			try {
				JValue* __args = stackalloc JValue [1];
				// Uses the handle already owned by the Tweet wrapper; ownership stays with that
				// wrapper.
				__args [0] = new JValue (status);
				// Runtime-type dispatch; the returned builder reference is taken over by its
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatus", "(Lcom/twitter/sdk/android/core/models/Tweet;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setStatus on subclass peers.
		/// </summary>
		private static Delegate GetSetStatus_Lcom_twitter_sdk_android_core_models_Tweet_Handler ()
		{
			// The Tweet arrives as a raw handle in this delegate type.
			if (cb_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_ == null)
				cb_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetStatus_Lcom_twitter_sdk_android_core_models_Tweet_);
			return cb_setStatus_Lcom_twitter_sdk_android_core_models_Tweet_;
		}

		/// <summary>
		/// Java-side entry for setStatus; native_status is the Java Tweet passed by the caller.
		/// </summary>
		static IntPtr n_SetStatus_Lcom_twitter_sdk_android_core_models_Tweet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Tweet in its managed type without taking ownership, reusing an
			// existing wrapper for that object if there is one.
			global::Bindings.TwitterSdk.Core.Models.Tweet status = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.Tweet> (native_status, JniHandleOwnership.DoNotTransfer);
			// The managed setter receives the Tweet wrapper, and its builder goes back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStatus (status));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setStatusesCount callback.
		/// </summary>
		static Delegate cb_setStatusesCount_I;
		/// <summary>
		/// Method ID for setStatusesCount, taking an int.
		/// </summary>
		static IntPtr id_setStatusesCount_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setStatusesCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStatusesCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetStatusesCount_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetStatusesCount (int statusesCount)
		{
			// Cached on first use.
			if (id_setStatusesCount_I == IntPtr.Zero)
				id_setStatusesCount_I = JNIEnv.GetMethodID (class_ref, "setStatusesCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// The count is passed as a 32-bit int, unchanged.
				__args [0] = new JValue (statusesCount);
				// Virtual call for a plain builder, non-virtual for a subclass; the result is
				// wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setStatusesCount_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusesCount", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setStatusesCount.
		/// </summary>
		private static Delegate GetSetStatusesCount_IHandler ()
		{
			// Delegate created once and cached.
			if (cb_setStatusesCount_I == null)
				cb_setStatusesCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStatusesCount_I);
			return cb_setStatusesCount_I;
		}

		/// <summary>
		/// Handles setStatusesCount calls from Java.
		/// </summary>
		static IntPtr n_SetStatusesCount_I (IntPtr jnienv, IntPtr native__this, int statusesCount)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter and returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetStatusesCount (statusesCount));
		}

		/// <summary>
		/// Delegate cache for the setTimeZone callback.
		/// </summary>
		static Delegate cb_setTimeZone_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setTimeZone, which takes a string, unlike setUtcOffset, which takes an
		/// int.
		/// </summary>
		static IntPtr id_setTimeZone_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setTimeZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTimeZone", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetTimeZone_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetTimeZone (string timeZone)
		{
			// Resolved lazily.
			if (id_setTimeZone_Ljava_lang_String_ == IntPtr.Zero)
				id_setTimeZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTimeZone", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the time zone text into a Java string; no parsing happens on this side.
			IntPtr native_timeZone = JNIEnv.NewString (timeZone);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the copied string's handle.
				__args [0] = new JValue (native_timeZone);
				// Dispatch by runtime type; the returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setTimeZone_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeZone", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the time zone string after the call.
				JNIEnv.DeleteLocalRef (native_timeZone);
			}
		}

		/// <summary>
		/// Connector for setTimeZone.
		/// </summary>
		private static Delegate GetSetTimeZone_Ljava_lang_String_Handler ()
		{
			// Built once and then reused.
			if (cb_setTimeZone_Ljava_lang_String_ == null)
				cb_setTimeZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTimeZone_Ljava_lang_String_);
			return cb_setTimeZone_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setTimeZone.
		/// </summary>
		static IntPtr n_SetTimeZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeZone)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument to .NET.
			string timeZone = JNIEnv.GetString (native_timeZone, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter and returns its result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTimeZone (timeZone));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setUrl callback.
		/// </summary>
		static Delegate cb_setUrl_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setUrl, taking a string.
		/// </summary>
		static IntPtr id_setUrl_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetUrl (string url)
		{
			// Cached after the first lookup.
			if (id_setUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// The URL text is copied into a Java string as given.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				// Single argument: the copied string's handle.
				__args [0] = new JValue (native_url);
				// Same two-branch dispatch; the result is wrapped as a UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUrl", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the URL string on all exit paths.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Connector for setUrl.
		/// </summary>
		private static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			// Created once and cached.
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setUrl calls from Java.
		/// </summary>
		static IntPtr n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// .NET copy of the incoming URL string.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The managed setter's builder is returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUrl (url));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setUtcOffset callback.
		/// </summary>
		static Delegate cb_setUtcOffset_I;
		/// <summary>
		/// Method ID for setUtcOffset, taking an int.
		/// </summary>
		static IntPtr id_setUtcOffset_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setUtcOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setUtcOffset", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetUtcOffset_IHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetUtcOffset (int utcOffset)
		{
			// Looked up once against class_ref.
			if (id_setUtcOffset_I == IntPtr.Zero)
				id_setUtcOffset_I = JNIEnv.GetMethodID (class_ref, "setUtcOffset", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// JNI ints are signed, so a negative offset such as -3600 reaches Java with its
				// sign intact; no unit conversion happens here.
				__args [0] = new JValue (utcOffset);
				// Runtime-type dispatch; the returned builder is wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setUtcOffset_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUtcOffset", "(I)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setUtcOffset.
		/// </summary>
		private static Delegate GetSetUtcOffset_IHandler ()
		{
			// The int in the Func type carries the signed offset directly.
			if (cb_setUtcOffset_I == null)
				cb_setUtcOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetUtcOffset_I);
			return cb_setUtcOffset_I;
		}

		/// <summary>
		/// Entry for setUtcOffset calls from Java.
		/// </summary>
		static IntPtr n_SetUtcOffset_I (IntPtr jnienv, IntPtr native__this, int utcOffset)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter and returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetUtcOffset (utcOffset));
		}

		/// <summary>
		/// Delegate cache for the setVerified callback.
		/// </summary>
		static Delegate cb_setVerified_Z;
		/// <summary>
		/// Method ID for setVerified, a boolean setter.
		/// </summary>
		static IntPtr id_setVerified_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setVerified' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVerified", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetVerified_ZHandler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetVerified (bool verified)
		{
			// Cached on first use.
			if (id_setVerified_Z == IntPtr.Zero)
				id_setVerified_Z = JNIEnv.GetMethodID (class_ref, "setVerified", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;");

			try {
				JValue* __args = stackalloc JValue [1];
				// Boolean argument; nothing to free afterwards.
				__args [0] = new JValue (verified);
				// Virtual call for a plain builder, non-virtual for a subclass; the result is
				// wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setVerified_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerified", "(Z)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setVerified.
		/// </summary>
		private static Delegate GetSetVerified_ZHandler ()
		{
			// Delegate built once and reused.
			if (cb_setVerified_Z == null)
				cb_setVerified_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetVerified_Z);
			return cb_setVerified_Z;
		}

		/// <summary>
		/// Java-side entry for setVerified.
		/// </summary>
		static IntPtr n_SetVerified_Z (IntPtr jnienv, IntPtr native__this, bool verified)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter so an override runs, then returns its builder.
			return JNIEnv.ToLocalJniHandle (__this.SetVerified (verified));
		}

		/// <summary>
		/// Delegate cache for the setWithheldInCountries callback.
		/// </summary>
		static Delegate cb_setWithheldInCountries_Ljava_util_List_;
		/// <summary>
		/// Method ID for setWithheldInCountries. The signature names only java.util.List; the
		/// element type is given by the GenericParameter attribute on the managed parameter.
		/// </summary>
		static IntPtr id_setWithheldInCountries_Ljava_util_List_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setWithheldInCountries' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setWithheldInCountries", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetWithheldInCountries_Ljava_util_List_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetWithheldInCountries ([global::Android.Runtime.GenericParameter ("ListItemType=java.lang.String")]global::System.Collections.Generic.IList<string> withheldInCountries)
		{
			// Resolved once and cached.
			if (id_setWithheldInCountries_Ljava_util_List_ == IntPtr.Zero)
				id_setWithheldInCountries_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setWithheldInCountries", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Converts the managed list into a local reference to a Java list of strings, which is
			// the only form the JNI call accepts.
			IntPtr native_withheldInCountries = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (withheldInCountries);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the Java list handle as the single argument.
				__args [0] = new JValue (native_withheldInCountries);
				// Runtime-type dispatch as in the other setters; the returned builder is wrapped
				// with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setWithheldInCountries_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWithheldInCountries", "(Ljava/util/List;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both cleanup steps run only for a non-null list. For a non-null list,
				// WriteLocalRef is called on the managed list before the local Java list reference
				// is deleted; the deletion happens in finally, so it also runs when the Java call
				// throws.
				if (withheldInCountries != null) {
					global::Android.Runtime.JavaList<string>.WriteLocalRef (withheldInCountries);
					JNIEnv.DeleteLocalRef (native_withheldInCountries);
				}
			}
		}

		/// <summary>
		/// Connector for setWithheldInCountries on subclass peers.
		/// </summary>
		private static Delegate GetSetWithheldInCountries_Ljava_util_List_Handler ()
		{
			// The list arrives as a raw handle in this delegate type.
			if (cb_setWithheldInCountries_Ljava_util_List_ == null)
				cb_setWithheldInCountries_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWithheldInCountries_Ljava_util_List_);
			return cb_setWithheldInCountries_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setWithheldInCountries.
		/// </summary>
		static IntPtr n_SetWithheldInCountries_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_withheldInCountries)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list as a .NET IList<string> without taking ownership of the
			// caller's reference.
			global::System.Collections.Generic.IList<string> withheldInCountries = global::Android.Runtime.JavaList<string>.FromJniHandle (native_withheldInCountries, JniHandleOwnership.DoNotTransfer);
			// The managed setter receives that list view, and its builder goes back to Java as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWithheldInCountries (withheldInCountries));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setWithheldScope callback.
		/// </summary>
		static Delegate cb_setWithheldScope_Ljava_lang_String_;
		/// <summary>
		/// Method ID for setWithheldScope, taking a string.
		/// </summary>
		static IntPtr id_setWithheldScope_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.models']/class[@name='UserBuilder']/method[@name='setWithheldScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setWithheldScope", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;", "GetSetWithheldScope_Ljava_lang_String_Handler")]
		public virtual unsafe global::Bindings.TwitterSdk.Core.Models.UserBuilder SetWithheldScope (string withheldScope)
		{
			// Looked up once and reused.
			if (id_setWithheldScope_Ljava_lang_String_ == IntPtr.Zero)
				id_setWithheldScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWithheldScope", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;");
			// Copies the scope text into a new Java string local reference.
			IntPtr native_withheldScope = JNIEnv.NewString (withheldScope);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the copied string's handle.
				__args [0] = new JValue (native_withheldScope);
				// Same two-branch dispatch as every other setter; the result is wrapped as a
				// UserBuilder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setWithheldScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWithheldScope", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/models/UserBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the scope string on every exit path.
				JNIEnv.DeleteLocalRef (native_withheldScope);
			}
		}

		/// <summary>
		/// Connector for setWithheldScope.
		/// </summary>
		private static Delegate GetSetWithheldScope_Ljava_lang_String_Handler ()
		{
			// Created on first request, then cached.
			if (cb_setWithheldScope_Ljava_lang_String_ == null)
				cb_setWithheldScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWithheldScope_Ljava_lang_String_);
			return cb_setWithheldScope_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setWithheldScope calls from Java.
		/// </summary>
		static IntPtr n_SetWithheldScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_withheldScope)
		{
			global::Bindings.TwitterSdk.Core.Models.UserBuilder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Models.UserBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument to .NET without taking its reference.
			string withheldScope = JNIEnv.GetString (native_withheldScope, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter and returns its builder to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWithheldScope (withheldScope));
			return __ret;
		}
	}
}
