/*
 * Exposes the Java class com/digits/sdk/android/FriendFinderAdapter and its nested
 * InvitesViewHolder to managed code over JNI. The static n_ methods take raw JNI handles for
 * bindView, newView and onClick, wrap them as managed objects, and forward to the instance's
 * BindView, NewView and OnClick. The Get...Handler methods build the delegates for those entry
 * points once and cache them. InvitesViewHolder reads and writes four Java fields through field
 * IDs that are looked up on first use and then kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='FriendFinderAdapter']"
	[global::Android.Runtime.Register ("com/digits/sdk/android/FriendFinderAdapter", DoNotGenerateAcw=true)]
	internal partial class FriendFinderAdapter : global::Bindings.DigitsKit.DigitsCursorAdapter, global::Android.Views.View.IOnClickListener {
		/// <summary>
		/// Starts as zero. FindClass fills it by ref on the first class_ref access, and later
		/// accesses reuse the cached handle. The new modifier gives this class its own cache,
		/// separate from the base adapter's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/digits/sdk/android/FriendFinderAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this class and its managed type so that base-class plumbing resolves members
		/// against FriendFinderAdapter rather than DigitsCursorAdapter.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FriendFinderAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected FriendFinderAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ILjava_lang_String_Lcom_digits_sdk_android_internal_InviteStrategyChooser_Lcom_digits_sdk_android_InviteActionCallback_Lcom_digits_sdk_android_DigitsEventCollector_Z;

		/// <summary>
		/// Null until the first GetBindView...Handler call, which stores the delegate here. Every
		/// later call returns the same delegate.
		/// </summary>
		static Delegate cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_BindView in a delegate whose shape matches the JNI call: the environment, the
		/// Java this, and three object arguments.
		/// </summary>
		static Delegate GetBindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Handler ()
		{
			if (cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ == null)
				cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_);
			return cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_;
		}

		/// <summary>
		/// The incoming references belong to the Java caller, so every GetObject call uses
		/// DoNotTransfer. The wrappers therefore never delete references they do not own.
		/// </summary>
		static void n_BindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Bindings.DigitsKit.FriendFinderAdapter __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.FriendFinderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsContactsCursor p2 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls through the managed instance, so an override of BindView in a managed subclass
			// is the code that runs.
			__this.BindView (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_;

		static Delegate cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the BindView handler. The Func type reflects that newView returns a
		/// handle to Java.
		/// </summary>
		static Delegate GetNewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ == null)
				cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_);
			return cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Resolves the view context, the DigitsContactsCursor and the parent ViewGroup from
		/// handles owned by the caller, then returns the view NewView built.
		/// </summary>
		static IntPtr n_NewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Bindings.DigitsKit.FriendFinderAdapter __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.FriendFinderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Bindings.DigitsKit.DigitsContactsCursor p1 = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.DigitsContactsCursor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p2 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a local JNI reference, and the Java caller
			// receives that reference as the return value of newView.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewView (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onClick delegate once. It takes only the environment, this, and the clicked
		/// View.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point for View.IOnClickListener.onClick: resolves the adapter and the clicked
		/// View, then forwards to OnClick.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Bindings.DigitsKit.FriendFinderAdapter __this = global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.FriendFinderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onClick_Landroid_view_View_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='FriendFinderAdapter.InvitesViewHolder']"
		[global::Android.Runtime.Register ("com/digits/sdk/android/FriendFinderAdapter$InvitesViewHolder", DoNotGenerateAcw=true)]
		public class InvitesViewHolder : global::Java.Lang.Object {
			/// <summary>
			/// A separate class-handle cache for the nested class. Its JNI name joins outer and
			/// inner with '$'.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/digits/sdk/android/FriendFinderAdapter$InvitesViewHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FriendFinderAdapter.InvitesViewHolder); }
			}

			protected InvitesViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='FriendFinderAdapter.InvitesViewHolder']/constructor[@name='FriendFinderAdapter.InvitesViewHolder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe InvitesViewHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java peer already exists for this object, so the
				// constructor returns without creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java instance is created from the subclass's own
					// registered type with the "()V" signature, so the Java side gets the subclass
					// peer rather than a plain InvitesViewHolder.
					if (GetType () != typeof (InvitesViewHolder)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact-type path: the no-arg constructor ID is looked up once and cached in
					// id_ctor for all later constructions.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocation and construction are two steps. SetHandle takes ownership of the
					// local reference before FinishCreateInstance runs the Java constructor on it.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Field ID for contactIdBuffer. It stays zero until the first get or set, and then
			/// every instance shares it.
			/// </summary>
			static IntPtr contactIdBuffer_jfieldId;

			[Register ("contactIdBuffer")]
			public global::Android.Database.CharArrayBuffer ContactIdBuffer {
				get {
					if (contactIdBuffer_jfieldId == IntPtr.Zero)
						contactIdBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "contactIdBuffer", "Landroid/database/CharArrayBuffer;");
					// Each get reads the Java field fresh; no value is cached. GetObjectField
					// returns a new local reference, and TransferLocalRef hands it to the wrapper
					// so it is released.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, contactIdBuffer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Database.CharArrayBuffer> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (contactIdBuffer_jfieldId == IntPtr.Zero)
						contactIdBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "contactIdBuffer", "Landroid/database/CharArrayBuffer;");
				// The value becomes a temporary local reference. The finally block deletes it even
				// if SetField throws, while the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, contactIdBuffer_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same lazy field-ID pattern, for the displayName TextView.
			/// </summary>
			static IntPtr displayName_jfieldId;

			[Register ("displayName")]
			public global::Android.Widget.TextView DisplayName {
				get {
					if (displayName_jfieldId == IntPtr.Zero)
						displayName_jfieldId = JNIEnv.GetFieldID (class_ref, "displayName", "Landroid/widget/TextView;");
					// Read fresh on each access, with the local reference handed to the returned
					// TextView wrapper.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, displayName_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (displayName_jfieldId == IntPtr.Zero)
						displayName_jfieldId = JNIEnv.GetFieldID (class_ref, "displayName", "Landroid/widget/TextView;");
				// The temporary local reference is freed in finally, whether or not SetField
				// succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, displayName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for phoneNumber, filled on first get or set.
			/// </summary>
			static IntPtr phoneNumber_jfieldId;

			[Register ("phoneNumber")]
			public global::Android.Widget.TextView PhoneNumber {
				get {
					if (phoneNumber_jfieldId == IntPtr.Zero)
						phoneNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "phoneNumber", "Landroid/widget/TextView;");
					// Same read path as DisplayName, against the phoneNumber field.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, phoneNumber_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (phoneNumber_jfieldId == IntPtr.Zero)
						phoneNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "phoneNumber", "Landroid/widget/TextView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, phoneNumber_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for stateButton, whose Java type is
			/// com/digits/sdk/android/internal/StateButton.
			/// </summary>
			static IntPtr stateButton_jfieldId;

			[Register ("stateButton")]
			public global::Bindings.DigitsKit.Internal.StateButton StateButton {
				get {
					if (stateButton_jfieldId == IntPtr.Zero)
						stateButton_jfieldId = JNIEnv.GetFieldID (class_ref, "stateButton", "Lcom/digits/sdk/android/internal/StateButton;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, stateButton_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Bindings.DigitsKit.Internal.StateButton> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (stateButton_jfieldId == IntPtr.Zero)
						stateButton_jfieldId = JNIEnv.GetFieldID (class_ref, "stateButton", "Lcom/digits/sdk/android/internal/StateButton;");
				// Same set path as the other fields: convert, store, then delete the temporary
				// local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, stateButton_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}
	}
}
