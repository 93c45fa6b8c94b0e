/*
 * Adds the no-argument constructor to CustomViewClient. It creates the backing Java object and
 * attaches it to the new managed wrapper, using the managed subclass's Java type when the type
 * being built is a subclass. Field declarations come from the other parts of the partial class.
 */
using System;

using Android.Runtime;
using Android.Content.Res;
using Android.Webkit;
using Android.Graphics;
using Java.Interop;

namespace Bindings.DigitsKit
{
    [Register ("com/digits/sdk/android/CustomViewClient")]
    public partial class CustomViewClient
    {
        [Register (".ctor", "()V", "")]
        public CustomViewClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, the early return stops a second Java object from
            // being made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Subclasses are created through their own Java type so that overridden callbacks
                // route to managed code. The exact type instead uses the cached constructor ID
                // against class_ref.
                if (GetType () != typeof (CustomViewClient)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor after SetHandle has already tied
                // the handle to this wrapper.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }
    }
}
