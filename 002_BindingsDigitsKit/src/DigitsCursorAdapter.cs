/*
 * Exposes the Java adapter class com/digits/sdk/android/DigitsCursorAdapter to C# as an abstract
 * Android CursorAdapter whose rows come from a DigitsContactsCursor. Java calls into managed
 * overrides through the static n_ callbacks. Each callback is created lazily by the Get...Handler
 * method that a Register attribute names, cached in a cb_ field, and rebuilds managed wrappers for
 * the JNI handles before dispatching. In the other direction, DigitsCursorAdapterInvoker wraps
 * Java instances and forwards the abstract NewView and BindView to Java through cached method IDs.
 * All lookups share the class handle that class_ref keeps in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
    [Register("com/digits/sdk/android/DigitsCursorAdapter", DoNotGenerateAcw = true)]
    public abstract partial class DigitsCursorAdapter : Android.Widget.CursorAdapter
    {
        /// <summary>
        /// Cached handle of the Java class. FindClass in class_ref fills it on first use and reuses
        /// it afterwards, so later lookups skip the class search.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The id_ fields are for JNI method IDs and the cb_ fields for callback delegates.
        /// Wherever they are assigned below, the assignment happens lazily on first need and the
        /// stored value is reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_I;
        /// <summary>
        /// Keeping each callback delegate in a static field keeps it reachable, so the garbage
        /// collector cannot reclaim a delegate that Java still calls into.
        /// </summary>
        static Delegate cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_;
        static IntPtr id_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_;
        static Delegate cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_;
        static Delegate cb_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_;
        static IntPtr id_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_;
        static Delegate cb_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
        static IntPtr id_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
        static IntPtr id_newView_Landroid_content_Context_Landroid_database_Cursor_Landroid_view_ViewGroup_;
        static Delegate cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
        static Delegate cb_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_;
        static IntPtr id_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_;

        /// <summary>
        /// Invoke the <c>newView</c> method that originally returned <c>Android.Views.View</c>
        /// </summary>
        [Register("newView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;", "GetNewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_Handler")]
        public abstract new Android.Views.View NewView(Android.Content.Context context, DigitsContactsCursor digitsContactsCursor, Android.Views.ViewGroup viewGroup);

        /// <summary>
        /// Invoke the <c>bindView</c> method that originally returned <c>void</c>
        /// </summary>
        [Register("bindView", "(Landroid/view/View;Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;)V", "GetBindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Handler")]
        public abstract new void BindView(Android.Views.View view, Android.Content.Context context, DigitsContactsCursor digitsContactsCursor);

        /// <summary>
        /// Wraps an existing Java object. transfer tells the runtime whether this wrapper takes
        /// over the local or global reference in javaReference or leaves it with the caller.
        /// </summary>
        protected DigitsCursorAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolves the Java class on demand through the cached java_class_handle. The Invoker's
        /// method ID lookups also start from this class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/digits/sdk/android/DigitsCursorAdapter", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the boundary between this binding and managed
        /// subclasses. The runtime compares an instance's real type with ThresholdType to decide
        /// whether a Java call must be made nonvirtually against ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(DigitsCursorAdapter); }
        }

        /// <summary>
        /// Supplies the delegate Java uses for the inherited bindView(View, Context, Cursor). It is
        /// built once with JNINativeWrapper.CreateDelegate, and later requests return the same
        /// cached instance.
        /// </summary>
        static Delegate GetBindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_Handler()
        {
            if (cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ == null)
                cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_BindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_);
            return cb_bindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_;
        }

        /// <summary>
        /// Java calls this with raw references that belong to the calling JNI frame. Each one is
        /// wrapped with DoNotTransfer, so the wrappers never release them.
        /// </summary>
        static void n_BindView_Landroid_view_View_Landroid_content_Context_Landroid_database_Cursor_(IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_context, IntPtr native_cursor)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsCursorAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = global::Java.Lang.Object.GetObject<Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            // The cursor is taken as a plain ICursor. The cast on the next line then selects the
            // base CursorAdapter overload with that signature instead of the abstract
            // DigitsContactsCursor overload declared here.
            var cursor = global::Java.Lang.Object.GetObject<Android.Database.ICursor>(native_cursor, JniHandleOwnership.DoNotTransfer);
            ((Android.Widget.CursorAdapter)__this).BindView(view, context, cursor);
        }

        /// <summary>
        /// Handler for the DigitsContactsCursor form of bindView, which the Register attribute on
        /// the abstract BindView names. It uses the same lazy caching as the handler above.
        /// </summary>
        static Delegate GetBindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Handler()
        {
            if (cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ == null)
                cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_BindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_);
            return cb_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_;
        }

        static void n_BindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_(IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_context, IntPtr native_digitsContactsCursor)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsCursorAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = global::Java.Lang.Object.GetObject<Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var digitsContactsCursor = global::Java.Lang.Object.GetObject<DigitsContactsCursor>(native_digitsContactsCursor, JniHandleOwnership.DoNotTransfer);
            // Unlike the Cursor variant, the cursor here is wrapped as DigitsContactsCursor, so
            // the call reaches the abstract BindView that a subclass implements.
            __this.BindView(view, context, digitsContactsCursor);
        }

        /// <summary>
        /// Handler for changeCursor, with the delegate created on the first request and reused
        /// afterwards.
        /// </summary>
        static Delegate GetChangeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_Handler()
        {
            if (cb_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ == null)
                cb_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ChangeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_);
            return cb_changeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_;
        }

        static void n_ChangeCursor_Lcom_digits_sdk_android_DigitsContactsCursor_(IntPtr jnienv, IntPtr native__this, IntPtr native_cursor)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsCursorAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero native_cursor yields a null wrapper, so ChangeCursor receives null instead of
            // failing during the lookup.
            var cursor = global::Java.Lang.Object.GetObject<DigitsContactsCursor>(native_cursor, JniHandleOwnership.DoNotTransfer);
            __this.ChangeCursor(cursor);
        }

        /// <summary>
        /// Handler for newDropDownView, following the same create-once pattern.
        /// </summary>
        static Delegate GetNewDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_Handler()
        {
            if (cb_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ == null)
                cb_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_NewDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_);
            return cb_newDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
        }

        static IntPtr n_NewDropDownView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cursor, IntPtr native_parent)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsCursorAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var cursor = global::Java.Lang.Object.GetObject<DigitsContactsCursor>(native_cursor, JniHandleOwnership.DoNotTransfer);
            var parent = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            // The managed view returned by NewDropDownView is turned by ToLocalJniHandle into a
            // new local reference, which Java receives as the method's result. A null view becomes
            // a zero handle.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.NewDropDownView(context, cursor, parent));
            return __ret;
        }

        /// <summary>
        /// Handler for the newView signature that the abstract NewView is registered with.
        /// </summary>
        static Delegate GetNewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_Handler()
        {
            if (cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ == null)
                cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_NewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_);
            return cb_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;
        }

        static IntPtr n_NewView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_digitsContactsCursor, IntPtr native_viewGroup)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsCursorAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var digitsContactsCursor = global::Java.Lang.Object.GetObject<DigitsContactsCursor>(native_digitsContactsCursor, JniHandleOwnership.DoNotTransfer);
            var viewGroup = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_viewGroup, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the abstract NewView, so the row view Java gets comes from the
            // subclass. It is returned as a local reference in the same way as NewDropDownView.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.NewView(context, digitsContactsCursor, viewGroup));
            return __ret;
        }

        /// <summary>
        /// Handler for swapCursor. Unlike changeCursor, its delegate type returns an IntPtr,
        /// because Java expects a cursor back.
        /// </summary>
        static Delegate GetSwapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_Handler()
        {
            if (cb_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ == null)
                cb_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SwapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_);
            return cb_swapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_;
        }

        static IntPtr n_SwapCursor_Lcom_digits_sdk_android_DigitsContactsCursor_(IntPtr jnienv, IntPtr native__this, IntPtr native_newCursor)
        {
            var __this = global::Java.Lang.Object.GetObject<DigitsCursorAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var newCursor = global::Java.Lang.Object.GetObject<DigitsContactsCursor>(native_newCursor, JniHandleOwnership.DoNotTransfer);
            // Whatever cursor SwapCursor returns goes back to Java as a new local reference, or as
            // a zero handle when it returns null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SwapCursor(newCursor));
            return __ret;
        }
    }

    /// <summary>
    /// Concrete subclass that the runtime can instantiate when Java hands over an adapter object
    /// with no managed type of its own. It implements the abstract members by calling the Java
    /// methods.
    /// </summary>
    [Register("com/digits/sdk/android/DigitsCursorAdapter", DoNotGenerateAcw = true)]
    internal class DigitsCursorAdapterInvoker : DigitsCursorAdapter
    {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsCursorAdapter']/method[@name='newView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.digits.sdk.android.DigitsContactsCursor'] and parameter[3][@type='android.view.ViewGroup']]"
        static IntPtr id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsCursorAdapter']/method[@name='bindView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.digits.sdk.android.DigitsContactsCursor']]"
        static IntPtr id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_;

        /// <summary>
        /// Only wraps a Java object that already exists, passing the handle and ownership straight
        /// to the base constructor.
        /// </summary>
        public DigitsCursorAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning the Invoker's own type makes GetType() equal ThresholdType for invoker
        /// instances. Inherited binding code therefore calls Java virtually rather than
        /// nonvirtually against the base class.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof(DigitsCursorAdapterInvoker); }
        }

		public override unsafe Android.Views.View NewView(Android.Content.Context context, DigitsContactsCursor digitsContactsCursor, Android.Views.ViewGroup viewGroup)
		{
			// The method ID is looked up on the DigitsCursorAdapter class rather than on the
			// object's runtime class. In JNI, an ID taken from the declaring class still
			// dispatches virtually to overrides in Java subclasses.
			if (id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID(class_ref, "newView", "(Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;Landroid/view/ViewGroup;)Landroid/view/View;");
			// The arguments go into a stack-allocated JValue array in the JNI signature's order:
			// Context, cursor, ViewGroup. A null argument becomes a null Java reference.
			JValue* __args = stackalloc JValue[3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (digitsContactsCursor);
			__args [2] = new JValue (viewGroup);
			var __ret = JNIEnv.CallObjectMethod  (Handle, id_newView_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_Landroid_view_ViewGroup_, __args);
			// CallObjectMethod yields a local reference. TransferLocalRef lets the wrapper take
			// that reference over and release it, so repeated calls do not pile up local
			// references.
			return global::Java.Lang.Object.GetObject<Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		public override unsafe void BindView(Android.Views.View view, Android.Content.Context context, DigitsContactsCursor digitsContactsCursor)
		{
			if (id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ == IntPtr.Zero)
				id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_ = JNIEnv.GetMethodID(class_ref, "bindView", "(Landroid/view/View;Landroid/content/Context;Lcom/digits/sdk/android/DigitsContactsCursor;)V");
			// Same pattern as NewView, but in the signature order View, Context, cursor.
			// CallVoidMethod returns nothing, so there is no reference to release afterwards.
			JValue* __args = stackalloc JValue[3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (context);
			__args [2] = new JValue (digitsContactsCursor);
			JNIEnv.CallVoidMethod  (Handle, id_bindView_Landroid_view_View_Landroid_content_Context_Lcom_digits_sdk_android_DigitsContactsCursor_, __args);
		}
    }
}
