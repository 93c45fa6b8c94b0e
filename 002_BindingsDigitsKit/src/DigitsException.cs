/*
 * Adds a constructor that makes DigitsException from a message string. It turns the message into a
 * Java string, passes it as the single JNI argument to the Java constructor
 * "(Ljava/lang/String;)V" and attaches the new Java object to this wrapper.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Bindings.DigitsKit
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsException']"
    public partial class DigitsException
    {
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.digits.sdk.android']/class[@name='DigitsException']/constructor[@name='DigitsException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "", ApiSince = 10)]
        public unsafe DigitsException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature selects the Java constructor that takes one String.
            // StartCreateInstance and FinishCreateInstance must both use the same one.
            const string __id = "(Ljava/lang/String;)V";

            if (Handle != IntPtr.Zero)
                return;

            // JNIEnv.NewString makes a local Java string reference, which the finally block must
            // release.
            IntPtr native_message = JNIEnv.NewString (message);
            // One stack-allocated argument slot matches the constructor's single String parameter.
            // This is why the constructor is marked unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_message);
            try {
                // Passing the runtime type lets a managed subclass be created as its own Java type
                // instead of the base DigitsException.
                var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // The message reference is deleted even if construction throws, because the Java
                // object keeps its own reference to the string.
                JNIEnv.DeleteLocalRef (native_message);
            }
        }
    }
}
