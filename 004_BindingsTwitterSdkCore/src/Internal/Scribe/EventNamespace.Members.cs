/*
 * Binds the six string setters of the nested Java EventNamespace.Builder. Each setter returns a
 * builder, so calls can be chained. Every setter follows the same order: cache the method ID on
 * first use, copy the argument into a Java string local reference, call the Java setter, wrap the
 * returned Java builder in a managed Builder, and delete the string reference in finally. The
 * returned reference is wrapped with TransferLocalRef, so the wrapper owns it and the setter never
 * deletes it.
 */
using System;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Internal.Scribe {

	partial class EventNamespace {
		partial class Builder {

			/// <summary>
			/// The return type in the signature names the nested Java class with $, which is how
			/// JNI writes inner classes.
			/// </summary>
			[Register ("setAction", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;", "GetSetAction_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder SetAction (string action)
			{
				if (id_setAction_Ljava_lang_String_ == IntPtr.Zero)
					id_setAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;");
				// The string reference is created before the try, so the finally deletes it
				// whether the Java call returns or throws.
				IntPtr native_action = JNIEnv.NewString (action);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_action);

					// GetObject wraps the Java builder the call returns. TransferLocalRef hands
					// the returned local reference to the wrapper, so it is not leaked or freed
					// twice.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAction_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local reference drops only this handle; if the Java builder
					// kept the string, its own reference keeps the string alive.
					JNIEnv.DeleteLocalRef (native_action);
				}
			}

			/// <summary>
			/// Uses its own cached method ID field, so each setter looks up only its own Java
			/// method.
			/// </summary>
			[Register ("setClient", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;", "GetSetClient_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder SetClient (string client)
			{
				if (id_setClient_Ljava_lang_String_ == IntPtr.Zero)
					id_setClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClient", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;");
				// The argument is converted just as in SetAction; for example, "client" becomes a
				// Java String holding the same characters.
				IntPtr native_client = JNIEnv.NewString (client);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_client);

					// The subclass check chooses virtual or nonvirtual dispatch, so a managed
					// subclass that overrides SetClient and calls base still reaches the Java
					// setter.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClient", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_client);
				}
			}

			/// <summary>
			/// The same chained setter pattern, bound to setComponent with an identical signature
			/// shape.
			/// </summary>
			[Register ("setComponent", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;", "GetSetComponent_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder SetComponent (string component)
			{
				if (id_setComponent_Ljava_lang_String_ == IntPtr.Zero)
					id_setComponent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setComponent", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;");
				IntPtr native_component = JNIEnv.NewString (component);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_component);

					// The return expression is fully evaluated before the finally runs, so the
					// string is released only after the Java setter has returned and its result
					// has been wrapped.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallObjectMethod (Handle, id_setComponent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setComponent", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_component);
				}
			}

			/// <summary>
			/// Binds setElement; like the other setters, it returns whatever builder Java hands
			/// back and not a managed this.
			/// </summary>
			[Register ("setElement", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;", "GetSetElement_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder SetElement (string element)
			{
				if (id_setElement_Ljava_lang_String_ == IntPtr.Zero)
					id_setElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setElement", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;");
				IntPtr native_element = JNIEnv.NewString (element);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_element);

					// The method ID cached earlier serves the virtual branch, while the nonvirtual
					// branch looks up the ID on ThresholdClass on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallObjectMethod (Handle, id_setElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setElement", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_element);
				}
			}

			/// <summary>
			/// Binds setPage with the same single-string, builder-returning signature.
			/// </summary>
			[Register ("setPage", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;", "GetSetPage_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder SetPage (string page)
			{
				if (id_setPage_Ljava_lang_String_ == IntPtr.Zero)
					id_setPage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPage", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;");
				IntPtr native_page = JNIEnv.NewString (page);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_page);

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPage", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the only reference this setter created; the returned builder
					// reference already belongs to the wrapper.
					JNIEnv.DeleteLocalRef (native_page);
				}
			}

			/// <summary>
			/// Binds setSection, the last of the six setters, in the same shape.
			/// </summary>
			[Register ("setSection", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;", "GetSetSection_Ljava_lang_String_Handler")]
			public virtual unsafe global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder SetSection (string section)
			{
				if (id_setSection_Ljava_lang_String_ == IntPtr.Zero)
					id_setSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSection", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;");
				IntPtr native_section = JNIEnv.NewString (section);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_section);

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallObjectMethod (Handle, id_setSection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Bindings.TwitterSdk.Core.Internal.Scribe.EventNamespace.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSection", "(Ljava/lang/String;)Lcom/twitter/sdk/android/core/internal/scribe/EventNamespace$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on both the normal and exception paths, so no local reference from
					// section outlives the call.
					JNIEnv.DeleteLocalRef (native_section);
				}
			}
		}
	}
}
