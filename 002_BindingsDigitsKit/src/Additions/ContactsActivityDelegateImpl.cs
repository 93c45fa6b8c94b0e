/*
 * Forwards three setup calls on a contacts activity delegate to the matching Java methods through
 * JNI: one takes a description text view and two take buttons. Each method looks up its Java
 * method ID on first use and caches it. It then packs its single argument into a stack-allocated
 * JValue array. Finally it dispatches either virtually or non-virtually, depending on whether the
 * runtime type is the bound type itself.
 */
using System;
using Android.Runtime;
using Android.Widget;

namespace Bindings.DigitsKit {

	partial class ContactsActivityDelegateImpl {
		[Register ("setUpDescription", "(Landroid/widget/TextView;)V", "GetSetUpDescription_Landroid_widget_TextView_Handler")]
		public virtual unsafe void SetUpDescription (TextView description)
		{
			// The method ID is resolved once against class_ref and kept in the static field;
			// IntPtr.Zero means it has not been looked up yet.
			if (id_setUpDescription_Landroid_widget_TextView_ == IntPtr.Zero)
				id_setUpDescription_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setUpDescription", "(Landroid/widget/TextView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (description);
			// When the object is exactly the bound type, a virtual call is enough. For a managed
			// subclass, the Java method is called non-virtually on ThresholdClass so that the Java
			// implementation runs; dispatching back into the subclass's override from a base call
			// would recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setUpDescription_Landroid_widget_TextView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpDescription", "(Landroid/widget/TextView;)V"), __args);
		}

		[Register ("setUpNotNowButton", "(Landroid/widget/Button;)V", "GetSetUpNotNowButton_Landroid_widget_Button_Handler")]
		public virtual unsafe void SetUpNotNowButton (Button notNowButton)
		{
			if (id_setUpNotNowButton_Landroid_widget_Button_ == IntPtr.Zero)
				id_setUpNotNowButton_Landroid_widget_Button_ = JNIEnv.GetMethodID (class_ref, "setUpNotNowButton", "(Landroid/widget/Button;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (notNowButton);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setUpNotNowButton_Landroid_widget_Button_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpNotNowButton", "(Landroid/widget/Button;)V"), __args);
		}

		[Register ("setUpOkayButton", "(Landroid/widget/Button;)V", "GetSetUpOkayButton_Landroid_widget_Button_Handler")]
		public virtual unsafe void SetUpOkayButton (Button okayButton)
		{
			if (id_setUpOkayButton_Landroid_widget_Button_ == IntPtr.Zero)
				id_setUpOkayButton_Landroid_widget_Button_ = JNIEnv.GetMethodID (class_ref, "setUpOkayButton", "(Landroid/widget/Button;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (okayButton);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setUpOkayButton_Landroid_widget_Button_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpOkayButton", "(Landroid/widget/Button;)V"), __args);
		}
	}
}
