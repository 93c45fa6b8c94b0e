/*
 * Wraps the Java class com.digits.sdk.android.DigitsContactsCursorLoader, an AsyncTaskLoader, so
 * managed code can reach its query settings (uri, selection, sort order, projection, selection
 * args), its invites and in-app user lists, and its background load. Each managed property or
 * method shown looks up its Java method ID once and caches it in a static field. It then calls
 * either through that cached ID or, when the object is a managed subclass, through a nonvirtual
 * call on the Java class. In the other direction, Java methods are paired with static n_ callbacks
 * and lazily built delegates, so calls from Java reach managed overrides once the raw JNI handles
 * are turned into managed objects. Strings, lists, arrays and Uri values are converted between
 * managed objects and JNI handles, and local references created for an outgoing argument are
 * released after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Bindings.DigitsKit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/DigitsContactsCursorLoader", DoNotGenerateAcw=true)]
	public partial class DigitsContactsCursorLoader : global::Android.Content.AsyncTaskLoader {
		/// <summary>
		/// Holds the cached JNI class reference that class_ref fills on first use. The new modifier
		/// hides the base class member of the same name, so this type resolves its own Java class
		/// rather than AsyncTaskLoader's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass takes java_class_handle by ref, so it looks the class up only while the
		/// field is still zero and then reuses the stored handle. Every method-ID lookup in this
		/// class goes through here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/DigitsContactsCursorLoader", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_util_List_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Gives the runtime, and the dispatch checks below, the Java class that marks the boundary
		/// between the bound Java code and managed subclasses.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. The types match only for an exact instance of
		/// this wrapper, and differ when the instance is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DigitsContactsCursorLoader); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over javaReference, and so whether it becomes responsible for releasing
		/// it.
		/// </summary>
		protected DigitsContactsCursorLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate that Java invokes for getInappUsers on a managed subclass.
		/// Building it once means every later registration gets back the same delegate instance.
		/// </summary>
		static Delegate cb_getInappUsers;
		static Delegate GetGetInappUsersHandler ()
		{
			// Created only on the first request. JNINativeWrapper.CreateDelegate wraps
			// n_GetInappUsers so that the raw JNI signature (env, this) returning a handle can be
			// handed to the runtime.
			if (cb_getInappUsers == null)
				cb_getInappUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInappUsers);
			return cb_getInappUsers;
		}

		/// <summary>
		/// Entry point from Java. It runs when Java calls getInappUsers on an object whose managed
		/// type has registered this handler.
		/// </summary>
		static IntPtr n_GetInappUsers (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame. The
			// wrapper must not delete that reference.
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed InappUsers result, which may be a subclass override, is turned into a
			// fresh local JNI list reference that is returned to the Java caller.
			return global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.DigitsUser>.ToLocalJniHandle (__this.InappUsers);
		}
		#pragma warning restore 0169

		static IntPtr id_getInappUsers;
		/// <summary>
		/// Reads the Java list of DigitsUser and wraps it as an IList. The Register attribute ties
		/// the getter to getInappUsers and to GetGetInappUsersHandler for overrides.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Bindings.DigitsKit.Models.DigitsUser> InappUsers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getInappUsers' and count(parameter)=0]"
			[Register ("getInappUsers", "()Ljava/util/List;", "GetGetInappUsersHandler")]
			get {
				// The method ID is resolved lazily and kept in the static field. Later calls on
				// any instance skip the lookup.
				if (id_getInappUsers == IntPtr.Zero)
					id_getInappUsers = JNIEnv.GetMethodID (class_ref, "getInappUsers", "()Ljava/util/List;");
				try {

					// For an exact instance, a normal virtual call is made through the cached ID.
					// For a managed subclass, the call is nonvirtual against ThresholdClass, which
					// reaches the Java implementation directly. For example, if a subclass
					// override of InappUsers calls base.InappUsers, a virtual call would go back
					// through Java into n_GetInappUsers and then into the override again,
					// repeating without end. In that branch the method ID is looked up on each
					// call rather than cached.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.DigitsUser>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInappUsers), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.DigitsUser>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInappUsers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getInvites;
		/// <summary>
		/// Builds and caches the delegate that Java uses for getInvites on managed subclasses, in
		/// the same lazy way as the other handler getters.
		/// </summary>
		static Delegate GetGetInvitesHandler ()
		{
			if (cb_getInvites == null)
				cb_getInvites = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvites);
			return cb_getInvites;
		}

		/// <summary>
		/// Invoked from Java for getInvites. It resolves the managed object without taking
		/// ownership of native__this.
		/// </summary>
		static IntPtr n_GetInvites (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to a Java list built from the managed Invites value,
			// whether that value comes from the base or an override.
			return global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.Invite>.ToLocalJniHandle (__this.Invites);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate cb_setInvites_Ljava_util_List_;
		static Delegate GetSetInvites_Ljava_util_List_Handler ()
		{
			if (cb_setInvites_Ljava_util_List_ == null)
				cb_setInvites_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvites_Ljava_util_List_);
			return cb_setInvites_Ljava_util_List_;
		}

		/// <summary>
		/// Invoked from Java for setInvites. The list handle is wrapped with DoNotTransfer because
		/// Java still owns that reference.
		/// </summary>
		static void n_SetInvites_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invites)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Bindings.DigitsKit.Models.Invite> invites = global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.Invite>.FromJniHandle (native_invites, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so a managed override of the Invites setter receives
			// the value.
			__this.Invites = invites;
		}
		#pragma warning restore 0169

		static IntPtr id_getInvites;
		static IntPtr id_setInvites_Ljava_util_List_;
		/// <summary>
		/// Read and write access to the loader's Invite list. Values cross JNI as java.util.List
		/// handles in both directions.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Bindings.DigitsKit.Models.Invite> Invites {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getInvites' and count(parameter)=0]"
			[Register ("getInvites", "()Ljava/util/List;", "GetGetInvitesHandler")]
			get {
				if (id_getInvites == IntPtr.Zero)
					id_getInvites = JNIEnv.GetMethodID (class_ref, "getInvites", "()Ljava/util/List;");
				try {

					// Same dispatch rule as the other getters: a virtual call for an exact
					// instance, and a nonvirtual call on ThresholdClass for a subclass.
					// TransferLocalRef lets the returned list wrapper take ownership of the local
					// reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.Invite>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInvites), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.Invite>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvites", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds this setter to setInvites and to GetSetInvites_Ljava_util_List_Handler for
			// managed overrides.
			[Register ("setInvites", "(Ljava/util/List;)V", "GetSetInvites_Ljava_util_List_Handler")]
			set {
				if (id_setInvites_Ljava_util_List_ == IntPtr.Zero)
					id_setInvites_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setInvites", "(Ljava/util/List;)V");
				// Creates a local JNI reference for a list built from value. The finally block
				// releases it after the Java call.
				IntPtr native_value = global::Android.Runtime.JavaList<Bindings.DigitsKit.Models.Invite>.ToLocalJniHandle (value);
				try {
					// The single argument travels as a stack-allocated JValue array of length 1.
					// This is why the accessor is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the same virtual or nonvirtual choice as the getter, so that a subclass
					// setter that calls base does not re-enter itself through Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setInvites_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvites", "(Ljava/util/List;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so the local reference from
					// ToLocalJniHandle is always freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getSelection;
		/// <summary>
		/// Lazily builds the delegate that Java calls for getSelection on a managed subclass.
		/// </summary>
		static Delegate GetGetSelectionHandler ()
		{
			if (cb_getSelection == null)
				cb_getSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelection);
			return cb_getSelection;
		}

		/// <summary>
		/// Called from Java for getSelection. It forwards to the managed Selection getter.
		/// </summary>
		static IntPtr n_GetSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a new local java.lang.String reference from the managed
			// string, and that reference is returned to Java.
			return JNIEnv.NewString (__this.Selection);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate cb_setSelection_Ljava_lang_String_;
		static Delegate GetSetSelection_Ljava_lang_String_Handler ()
		{
			if (cb_setSelection_Ljava_lang_String_ == null)
				cb_setSelection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelection_Ljava_lang_String_);
			return cb_setSelection_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setSelection. It copies the incoming Java string into a managed
		/// string without taking ownership of native_selection, then assigns it.
		/// </summary>
		static void n_SetSelection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			__this.Selection = selection;
		}
		#pragma warning restore 0169

		static IntPtr id_getSelection;
		static IntPtr id_setSelection_Ljava_lang_String_;
		/// <summary>
		/// The loader's selection clause as a managed string. The getter reads it through
		/// getSelection and the setter writes it through setSelection.
		/// </summary>
		public virtual unsafe string Selection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getSelection' and count(parameter)=0]"
			[Register ("getSelection", "()Ljava/lang/String;", "GetGetSelectionHandler")]
			get {
				if (id_getSelection == IntPtr.Zero)
					id_getSelection = JNIEnv.GetMethodID (class_ref, "getSelection", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the returned Java string and then
					// releases the local reference that CallObjectMethod produced.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSelection), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelection", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setSelection and to its override handler.
			[Register ("setSelection", "(Ljava/lang/String;)V", "GetSetSelection_Ljava_lang_String_Handler")]
			set {
				if (id_setSelection_Ljava_lang_String_ == IntPtr.Zero)
					id_setSelection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSelection", "(Ljava/lang/String;)V");
				// The managed value is turned into a new Java string local reference. It is held
				// only for the duration of the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the exact-type check to choose between a virtual call and a nonvirtual
					// call on ThresholdClass, as the getter does.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSelection_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelection", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the Java string created above, including when the call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getSortOrder;
		/// <summary>
		/// Lazily builds the delegate for getSortOrder overrides.
		/// </summary>
		static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSortOrder);
			return cb_getSortOrder;
		}

		/// <summary>
		/// Java-to-managed entry for getSortOrder. It returns a new local string reference built
		/// from the managed SortOrder.
		/// </summary>
		static IntPtr n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SortOrder);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate cb_setSortOrder_Ljava_lang_String_;
		static Delegate GetSetSortOrder_Ljava_lang_String_Handler ()
		{
			if (cb_setSortOrder_Ljava_lang_String_ == null)
				cb_setSortOrder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSortOrder_Ljava_lang_String_);
			return cb_setSortOrder_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setSortOrder. It converts the string argument without taking
		/// ownership, then assigns it through the property.
		/// </summary>
		static void n_SetSortOrder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sortOrder)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sortOrder = JNIEnv.GetString (native_sortOrder, JniHandleOwnership.DoNotTransfer);
			__this.SortOrder = sortOrder;
		}
		#pragma warning restore 0169

		static IntPtr id_getSortOrder;
		static IntPtr id_setSortOrder_Ljava_lang_String_;
		/// <summary>
		/// The loader's sort order string. It is marshalled exactly like Selection: a Java string
		/// in, a managed string out.
		/// </summary>
		public virtual unsafe string SortOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getSortOrder' and count(parameter)=0]"
			[Register ("getSortOrder", "()Ljava/lang/String;", "GetGetSortOrderHandler")]
			get {
				if (id_getSortOrder == IntPtr.Zero)
					id_getSortOrder = JNIEnv.GetMethodID (class_ref, "getSortOrder", "()Ljava/lang/String;");
				try {

					// The returned local reference is consumed by GetString through
					// TransferLocalRef, so no reference remains after the conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSortOrder), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSortOrder", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSortOrder", "(Ljava/lang/String;)V", "GetSetSortOrder_Ljava_lang_String_Handler")]
			set {
				if (id_setSortOrder_Ljava_lang_String_ == IntPtr.Zero)
					id_setSortOrder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSortOrder", "(Ljava/lang/String;)V");
				// Creates the Java string argument. The finally block below deletes it once
				// setSortOrder returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSortOrder_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSortOrder", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getUri;
		/// <summary>
		/// Lazily builds the delegate for getUri overrides.
		/// </summary>
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// Called from Java for getUri. The managed Uri, possibly from an override, is handed back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle produces a local reference to the Java object behind the
			// managed Uri wrapper.
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate cb_setUri_Landroid_net_Uri_;
		static Delegate GetSetUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setUri_Landroid_net_Uri_ == null)
				cb_setUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUri_Landroid_net_Uri_);
			return cb_setUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Called from Java for setUri. It wraps the incoming android.net.Uri handle without taking
		/// ownership and assigns it to the Uri property.
		/// </summary>
		static void n_SetUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.Uri = uri;
		}
		#pragma warning restore 0169

		static IntPtr id_getUri;
		static IntPtr id_setUri_Landroid_net_Uri_;
		/// <summary>
		/// The content Uri held by the loader, passed as android.net.Uri in both directions.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				try {

					// GetObject with TransferLocalRef wraps the returned Uri and takes over its
					// local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler")]
			set {
				if (id_setUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setUri", "(Landroid/net/Uri;)V");
				// Unlike the string and list setters, no new local reference is created here. The
				// JValue is built straight from the existing Uri wrapper's handle, so there is
				// nothing to delete afterward and no try/finally is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The choice between virtual and nonvirtual calls is the same as for the other
				// setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUri_Landroid_net_Uri_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUri", "(Landroid/net/Uri;)V"), __args);
			}
		}

		#pragma warning disable 0169
		static Delegate cb_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_;
		/// <summary>
		/// Lazily builds the delegate that Java uses to reach a managed override of deliverResult
		/// taking a DigitsContactsCursor.
		/// </summary>
		static Delegate GetDeliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_Handler ()
		{
			if (cb_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_ == null)
				cb_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_);
			return cb_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_;
		}

		/// <summary>
		/// Called from Java for deliverResult. It wraps both this and the cursor argument with
		/// DoNotTransfer, because Java keeps ownership of both references.
		/// </summary>
		static void n_DeliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsContactsCursor cursor = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped cursor to the managed DeliverResult method.
			__this.DeliverResult (cursor);
		}
		#pragma warning restore 0169

		static IntPtr id_deliverResult_Lcom_digits_sdk_android_DigitsContactsCursor_;

		#pragma warning disable 0169
		static Delegate cb_getProjection;
		/// <summary>
		/// Lazily builds the delegate for getProjection overrides.
		/// </summary>
		static Delegate GetGetProjectionHandler ()
		{
			if (cb_getProjection == null)
				cb_getProjection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProjection);
			return cb_getProjection;
		}

		/// <summary>
		/// Called from Java for getProjection. It converts the managed string array into a new Java
		/// String array and returns it.
		/// </summary>
		static IntPtr n_GetProjection (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetProjection ());
		}
		#pragma warning restore 0169

		static IntPtr id_getProjection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getProjection' and count(parameter)=0]"
		[Register ("getProjection", "()[Ljava/lang/String;", "GetGetProjectionHandler")]
		public virtual unsafe string[] GetProjection ()
		{
			// Caches the ID of getProjection, whose signature returns a Java String array.
			if (id_getProjection == IntPtr.Zero)
				id_getProjection = JNIEnv.GetMethodID (class_ref, "getProjection", "()[Ljava/lang/String;");
			try {

				// JNIEnv.GetArray copies the returned Java array into a new managed string[] and,
				// through TransferLocalRef, releases the local reference. Changing elements of the
				// returned managed array does not change the Java array.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getProjection), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProjection", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getSelectionArgs;
		/// <summary>
		/// Lazily builds the delegate for getSelectionArgs overrides.
		/// </summary>
		static Delegate GetGetSelectionArgsHandler ()
		{
			if (cb_getSelectionArgs == null)
				cb_getSelectionArgs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionArgs);
			return cb_getSelectionArgs;
		}

		/// <summary>
		/// Called from Java for getSelectionArgs. It builds a Java String array from the managed
		/// GetSelectionArgs result.
		/// </summary>
		static IntPtr n_GetSelectionArgs (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSelectionArgs ());
		}
		#pragma warning restore 0169

		static IntPtr id_getSelectionArgs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='getSelectionArgs' and count(parameter)=0]"
		[Register ("getSelectionArgs", "()[Ljava/lang/String;", "GetGetSelectionArgsHandler")]
		public virtual unsafe string[] GetSelectionArgs ()
		{
			// Resolves getSelectionArgs once. Later calls reuse the cached ID.
			if (id_getSelectionArgs == IntPtr.Zero)
				id_getSelectionArgs = JNIEnv.GetMethodID (class_ref, "getSelectionArgs", "()[Ljava/lang/String;");
			try {

				// For an exact instance the call is virtual. Otherwise it is a nonvirtual call on
				// ThresholdClass. In both cases the result is copied into a managed string[].
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSelectionArgs), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectionArgs", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_loadInBackground;
		/// <summary>
		/// Lazily builds the delegate through which Java reaches a managed override of
		/// loadInBackground.
		/// </summary>
		static Delegate GetLoadInBackgroundHandler ()
		{
			if (cb_loadInBackground == null)
				cb_loadInBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadInBackground);
			return cb_loadInBackground;
		}

		/// <summary>
		/// Called from Java on the loader's background work. It returns a local reference to
		/// whatever Java object the managed LoadInBackground produces.
		/// </summary>
		static IntPtr n_LoadInBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadInBackground ());
		}
		#pragma warning restore 0169

		static IntPtr id_loadInBackground;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsContactsCursorLoader']/method[@name='loadInBackground' and count(parameter)=0]"
		[Register ("loadInBackground", "()Ljava/lang/Object;", "GetLoadInBackgroundHandler")]
		public override unsafe global::Java.Lang.Object LoadInBackground ()
		{
			// Overrides AsyncTaskLoader.LoadInBackground. The declared Java return type is Object,
			// so the result is wrapped as a plain Java.Lang.Object.
			if (id_loadInBackground == IntPtr.Zero)
				id_loadInBackground = JNIEnv.GetMethodID (class_ref, "loadInBackground", "()Ljava/lang/Object;");
			try {

				// A managed subclass calling base.LoadInBackground takes the nonvirtual branch.
				// That branch runs the Java loader's own loadInBackground instead of dispatching
				// back into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_loadInBackground), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadInBackground", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_;
		/// <summary>
		/// Lazily builds the delegate for a managed onCanceled override taking a
		/// DigitsContactsCursor.
		/// </summary>
		static Delegate GetOnCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_Handler ()
		{
			if (cb_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_ == null)
				cb_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_);
			return cb_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_;
		}

		/// <summary>
		/// Called from Java for onCanceled. It wraps the loader and the cursor without taking
		/// ownership, and forwards the cursor to the managed OnCanceled method.
		/// </summary>
		static void n_OnCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsContactsCursor cursor = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			__this.OnCanceled (cursor);
		}
		#pragma warning restore 0169

		static IntPtr id_onCanceled_Lcom_digits_sdk_android_DigitsContactsCursor_;

		#pragma warning disable 0169
		static Delegate cb_setInAppUsers_Ljava_util_List_;
		/// <summary>
		/// Lazily builds the delegate for setInAppUsers overrides.
		/// </summary>
		static Delegate GetSetInAppUsers_Ljava_util_List_Handler ()
		{
			if (cb_setInAppUsers_Ljava_util_List_ == null)
				cb_setInAppUsers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInAppUsers_Ljava_util_List_);
			return cb_setInAppUsers_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java for setInAppUsers. It wraps the incoming java.util.List as an IList of
		/// DigitsUser. Java still owns the list reference.
		/// </summary>
		static void n_SetInAppUsers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inappUsers)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Bindings.DigitsKit.Models.DigitsUser> inappUsers = global::Android.Runtime.JavaList<global::Bindings.DigitsKit.Models.DigitsUser>.FromJniHandle (native_inappUsers, JniHandleOwnership.DoNotTransfer);
			// Forwards the list to the managed SetInAppUsers method.
			__this.SetInAppUsers (inappUsers);
		}
		#pragma warning restore 0169

		static IntPtr id_setInAppUsers_Ljava_util_List_;

		#pragma warning disable 0169
		static Delegate cb_setProjection_arrayLjava_lang_String_;
		/// <summary>
		/// Lazily builds the delegate for setProjection overrides.
		/// </summary>
		static Delegate GetSetProjection_arrayLjava_lang_String_Handler ()
		{
			if (cb_setProjection_arrayLjava_lang_String_ == null)
				cb_setProjection_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProjection_arrayLjava_lang_String_);
			return cb_setProjection_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setProjection. The Java String array is copied into a managed
		/// string[] before the managed SetProjection runs.
		/// </summary>
		static void n_SetProjection_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_projection)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] projection = (string[]) JNIEnv.GetArray (native_projection, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetProjection (projection);
			// Copies the managed array back into the Java array after the call, so element changes
			// made by the managed method show up in the caller's Java array. For example, if
			// SetProjection replaces element 0, Java sees the new value at index 0. For a null
			// array there is nothing to copy back.
			if (projection != null)
				JNIEnv.CopyArray (projection, native_projection);
		}
		#pragma warning restore 0169

		static IntPtr id_setProjection_arrayLjava_lang_String_;

		#pragma warning disable 0169
		static Delegate cb_setSelectionArgs_arrayLjava_lang_String_;
		static Delegate GetSetSelectionArgs_arrayLjava_lang_String_Handler ()
		{
			if (cb_setSelectionArgs_arrayLjava_lang_String_ == null)
				cb_setSelectionArgs_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionArgs_arrayLjava_lang_String_);
			return cb_setSelectionArgs_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setSelectionArgs. It copies the array in, calls the managed
		/// SetSelectionArgs, and then writes the array back.
		/// </summary>
		static void n_SetSelectionArgs_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionArgs)
		{
			global::Bindings.DigitsKit.DigitsContactsCursorLoader __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursorLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetSelectionArgs (selectionArgs);
			// The write-back is skipped when the argument is null. Otherwise the managed array's
			// contents replace the Java array's elements, so both sides end up with the same
			// values.
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
		}
		#pragma warning restore 0169

		static IntPtr id_setSelectionArgs_arrayLjava_lang_String_;

	}
}
