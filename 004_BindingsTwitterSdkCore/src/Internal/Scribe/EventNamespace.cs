/*
 * Wraps a Java object that holds six string fields, plus a nested Java builder, so managed code
 * can read and write those fields and call the builder through JNI. Each field property looks up
 * its JNI field ID on first use and caches it in a static. It then converts between managed
 * strings and Java strings, releasing the temporary Java references it creates. The nested Builder
 * creates its Java counterpart in its constructor and calls the Java builder method to get a
 * wrapped EventNamespace. It also exposes static n_ entry points, with lazily created delegates,
 * that Java calls when a managed subclass overrides a method. The class, field and method handles
 * are statics, so all instances share them.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']"
	[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/EventNamespace", DoNotGenerateAcw=true)]
	public partial class EventNamespace : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs, one per wrapped Java field. Each starts at IntPtr.Zero and is
		/// filled by the first getter or setter call of its property; after that the lookup is
		/// skipped.
		/// </summary>
		static IntPtr action_jfieldId;
		static IntPtr client_jfieldId;
		static IntPtr component_jfieldId;
		static IntPtr element_jfieldId;
		static IntPtr page_jfieldId;
		static IntPtr section_jfieldId;
		/// <summary>
		/// Holds the Java class reference cached by JNIEnv.FindClass. 'new' hides the base class
		/// member of the same name, so this type caches its own class rather than that of
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		internal static new IntPtr class_ref { 
			get {
				// FindClass does the lookup only while java_class_handle is still zero and stores
				// the result through the ref argument, so later reads return the cached handle.
				return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/EventNamespace", ref java_class_handle);
			} 
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so the base can tell a plain wrapper from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventNamespace); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected EventNamespace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/field[@name='action']"
		[Register ("action")]
		public string Action {
			get {
				// The lookup passes the signature Ljava/lang/String;, so it only matches a Java
				// field declared as String.
				if (action_jfieldId == IntPtr.Zero)
					action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "Ljava/lang/String;");
				// GetObjectField yields a new local reference. Passing TransferLocalRef lets
				// GetString convert the value and free that reference, so repeated reads don't
				// pile up local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, action_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (action_jfieldId == IntPtr.Zero)
					action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "Ljava/lang/String;");
				// The managed string is copied into a new Java string held by a local reference.
				// The finally block deletes that reference even if SetField throws; the Java field
				// keeps its own reference to the string after the set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, action_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/field[@name='client']"
		[Register ("client")]
		public string Client {
			// Client, Component, Element, Page and Section repeat the Action pattern line for
			// line, each with its own cached field ID and field name, so a change to the
			// conversion or reference handling has to be made in all six properties.
			get {
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetFieldID (class_ref, "client", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, client_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetFieldID (class_ref, "client", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, client_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/field[@name='component']"
		[Register ("component")]
		public string Component {
			get {
				if (component_jfieldId == IntPtr.Zero)
					component_jfieldId = JNIEnv.GetFieldID (class_ref, "component", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, component_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (component_jfieldId == IntPtr.Zero)
					component_jfieldId = JNIEnv.GetFieldID (class_ref, "component", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, component_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/field[@name='element']"
		[Register ("element")]
		public string Element {
			get {
				if (element_jfieldId == IntPtr.Zero)
					element_jfieldId = JNIEnv.GetFieldID (class_ref, "element", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, element_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (element_jfieldId == IntPtr.Zero)
					element_jfieldId = JNIEnv.GetFieldID (class_ref, "element", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, element_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/field[@name='page']"
		[Register ("page")]
		public string Page {
			get {
				if (page_jfieldId == IntPtr.Zero)
					page_jfieldId = JNIEnv.GetFieldID (class_ref, "page", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, page_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (page_jfieldId == IntPtr.Zero)
					page_jfieldId = JNIEnv.GetFieldID (class_ref, "page", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, page_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/field[@name='section']"
		[Register ("section")]
		public string Section {
			get {
				if (section_jfieldId == IntPtr.Zero)
					section_jfieldId = JNIEnv.GetFieldID (class_ref, "section", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, section_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (section_jfieldId == IntPtr.Zero)
					section_jfieldId = JNIEnv.GetFieldID (class_ref, "section", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, section_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/class[@name='EventNamespace$Builder']"
		[global::Android.Runtime.Register ("com/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle, separate from the outer class's, because it
			/// binds the nested Java class EventNamespace$Builder.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref { 
				get {
					return JNIEnv.FindClass ("com/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder", ref java_class_handle);
				} 
			}

			/// <summary>
			/// Same threshold pair as the outer class, pointing at the nested Java class and
			/// managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventNamespace.Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached method ID of the Java no-argument constructor, looked up the first time a
			/// plain Builder is created.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/class[@name='EventNamespace$Builder']/constructor[@name='EventNamespace.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the handle is already set, a Java object for this wrapper exists, and
				// creating another would bind two Java objects to one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs a Java object of its own generated Java type, so it
					// is created from GetType() with the "()V" signature. The plain Builder path
					// below uses the cached constructor ID on the bound class instead.
					if (GetType () != typeof (EventNamespace.Builder)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the object and SetHandle attaches it before
					// FinishCreateInstance runs the Java constructor. The wrapper is therefore
					// already bound to its Java object while that constructor runs.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed builder callback. GetInvokeBuilderHandler
			/// creates it once and then reuses it.
			/// </summary>
			static Delegate cb_builder;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in InvokeBuilder's Register attribute. The runtime calls it
			/// when registering a managed subclass, so that Java calls to builder() reach the
			/// managed override.
			/// </summary>
			static Delegate GetInvokeBuilderHandler ()
			{
				if (cb_builder == null)
					cb_builder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeBuilder);
				return cb_builder;
			}

			/// <summary>
			/// Java entry point. The managed peer is found without taking ownership of the caller's
			/// reference, and the returned EventNamespace is handed back to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_InvokeBuilder (IntPtr jnienv, IntPtr native__this)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeBuilder ());
			}
#pragma warning restore 0169

			static IntPtr id_builder;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twitter.sdk.android.core.internal.scribe']/class[@name='EventNamespace']/class[@name='EventNamespace$Builder']/method[@name='builder' and count(parameter)=0]"
			[Register ("builder", "()Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;", "GetInvokeBuilderHandler")]
			public virtual global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace InvokeBuilder ()
			{
				// The method ID is cached after the first call, but only the exact-type branch
				// below uses it.
				if (id_builder == IntPtr.Zero)
					id_builder = JNIEnv.GetMethodID (class_ref, "builder", "()Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;");
				try {

					// For an exact Builder, a normal virtual Java call is made. For a managed
					// subclass, the call is made non-virtually on ThresholdClass, because a
					// virtual call would dispatch to the subclass's Java override, which calls
					// back into the managed override and recurses. On that path the method ID is
					// looked up on every call. Either way, the result's local reference is handed
					// to GetObject with TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace> (JNIEnv.CallObjectMethod  (Handle, id_builder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "builder", "()Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate and Java entry point for setAction. The same pattern of delegate,
			/// handler, entry point and ID field repeats below for client, component, element, page
			/// and section.
			/// </summary>
			static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAction_Ljava_lang_String_Handler ()
			{
				if (cb_setAction_Ljava_lang_String_ == null)
					cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Ljava_lang_String_);
				return cb_setAction_Ljava_lang_String_;
			}

			static IntPtr n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string argument is read with DoNotTransfer because its local reference
				// belongs to the JNI caller and must not be freed here.
				string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
				// The object that managed SetAction returns goes back to Java as a new local
				// reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAction (action));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setAction_Ljava_lang_String_;

			static Delegate cb_setClient_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetClient_Ljava_lang_String_Handler ()
			{
				if (cb_setClient_Ljava_lang_String_ == null)
					cb_setClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetClient_Ljava_lang_String_);
				return cb_setClient_Ljava_lang_String_;
			}

			/// <summary>
			/// Same steps as the setAction entry point, passing the client string to SetClient.
			/// </summary>
			static IntPtr n_SetClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string client = JNIEnv.GetString (native_client, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetClient (client));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setClient_Ljava_lang_String_;

			static Delegate cb_setComponent_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetComponent_Ljava_lang_String_Handler ()
			{
				if (cb_setComponent_Ljava_lang_String_ == null)
					cb_setComponent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetComponent_Ljava_lang_String_);
				return cb_setComponent_Ljava_lang_String_;
			}

			/// <summary>
			/// Same steps, passing the component string to SetComponent.
			/// </summary>
			static IntPtr n_SetComponent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_component)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string component = JNIEnv.GetString (native_component, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetComponent (component));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setComponent_Ljava_lang_String_;

			static Delegate cb_setElement_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetElement_Ljava_lang_String_Handler ()
			{
				if (cb_setElement_Ljava_lang_String_ == null)
					cb_setElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetElement_Ljava_lang_String_);
				return cb_setElement_Ljava_lang_String_;
			}

			/// <summary>
			/// Same steps, passing the element string to SetElement.
			/// </summary>
			static IntPtr n_SetElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string element = JNIEnv.GetString (native_element, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetElement (element));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setElement_Ljava_lang_String_;

			static Delegate cb_setPage_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPage_Ljava_lang_String_Handler ()
			{
				if (cb_setPage_Ljava_lang_String_ == null)
					cb_setPage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPage_Ljava_lang_String_);
				return cb_setPage_Ljava_lang_String_;
			}

			/// <summary>
			/// Same steps, passing the page string to SetPage.
			/// </summary>
			static IntPtr n_SetPage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_page)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string page = JNIEnv.GetString (native_page, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPage (page));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setPage_Ljava_lang_String_;

			static Delegate cb_setSection_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSection_Ljava_lang_String_Handler ()
			{
				if (cb_setSection_Ljava_lang_String_ == null)
					cb_setSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSection_Ljava_lang_String_);
				return cb_setSection_Ljava_lang_String_;
			}

			/// <summary>
			/// Same steps, passing the section string to SetSection and returning its result as a
			/// local reference.
			/// </summary>
			static IntPtr n_SetSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_section)
			{
				global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder __this = global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string section = JNIEnv.GetString (native_section, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSection (section));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setSection_Ljava_lang_String_;

		}
		
	}
}
