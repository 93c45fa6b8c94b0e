/*
 * Connects DigitsControllerImpl's text-watching role to Java in both directions. Java calls to
 * afterTextChanged, beforeTextChanged and onTextChanged arrive through static n_ methods, which
 * find the managed wrapper for the Java object and forward to the instance methods. The
 * TextWatcher getter goes the other way and invokes Java's getTextWatcher. Handler delegates and
 * the method ID are built on first use and then cached in static fields that all instances share.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

#pragma warning disable 1591

namespace Bindings.DigitsKit
{
	abstract partial class DigitsControllerImpl
	{
		
		#region View

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of javaReference or only refers to it.
		/// </summary>
		protected DigitsControllerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#endregion

		/// <summary>
		/// Cached callback delegate handed out by GetGetTextWatcherHandler, plus the cached JNI
		/// method ID for getTextWatcher; both start unset and are filled on first use.
		/// </summary>
		static Delegate cb_getTextWatcher;
		static IntPtr id_getTextWatcher;

		static Delegate GetGetTextWatcherHandler ()
		{
			if (cb_getTextWatcher == null)
				cb_getTextWatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextWatcher);
			return cb_getTextWatcher;
		}

		/// <summary>
		/// Entry point Java calls. DoNotTransfer leaves the incoming reference owned by Java, and
		/// ToLocalJniHandle hands back a new local reference to the property's value.
		/// </summary>
		static IntPtr n_GetTextWatcher (IntPtr jnienv, IntPtr native__this)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextWatcher);
		}

		/// <summary>
		/// Resolves the Java getter once, then wraps the returned local reference; TransferLocalRef
		/// makes the wrapper own and release it.
		/// </summary>
		public virtual ITextWatcher TextWatcher {
			[Register ("getTextWatcher", "()Landroid/text/TextWatcher;", "GetGetTextWatcherHandler")]
			get {
				if (id_getTextWatcher == IntPtr.Zero)
					id_getTextWatcher = JNIEnv.GetMethodID (class_ref, "getTextWatcher", "()Landroid/text/TextWatcher;");
				try {
					// When the runtime type is exactly the bound type, the call is virtual, so
					// Java's own override chain runs. A managed subclass instead calls the Java
					// body non-virtually, so a C# override that calls base does not loop back into
					// itself through Java; that branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<ITextWatcher> (JNIEnv.CallObjectMethod (Handle, id_getTextWatcher), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<ITextWatcher> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextWatcher", "()Landroid/text/TextWatcher;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_afterTextChanged_Landroid_text_Editable_;

		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Wraps the Editable without taking ownership, then dispatches to the instance's
		/// AfterTextChanged.
		/// </summary>
		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IEditable p0 = global::Java.Lang.Object.GetObject<IEditable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AfterTextChanged (p0);
		}

		static Delegate cb_beforeTextChanged_Ljava_lang_CharSequence_III;

		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeforeTextChanged (p0, p1, p2, p3);
		}

		/// <summary>
		/// Overload for .NET strings: it wraps p0 in a Java string (null stays null), calls the
		/// ICharSequence overload, then disposes the wrapper so its JNI reference is released at
		/// once rather than at collection.
		/// </summary>
		public void BeforeTextChanged (string p0, int p1, int p2, int p3)
		{
			global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			BeforeTextChanged (jls_p0, p1, p2, p3);
			if (jls_p0 != null)
				jls_p0.Dispose ();
		}

		static Delegate cb_onTextChanged_Ljava_lang_CharSequence_III;

		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			DigitsControllerImpl __this = global::Java.Lang.Object.GetObject<DigitsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (p0, p1, p2, p3);
		}

		/// <summary>
		/// Same wrapping and early dispose as the BeforeTextChanged string overload.
		/// </summary>
		public void OnTextChanged (string p0, int p1, int p2, int p3)
		{
			global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			OnTextChanged (jls_p0, p1, p2, p3);
			if (jls_p0 != null)
				jls_p0.Dispose ();
		}
	}
}
