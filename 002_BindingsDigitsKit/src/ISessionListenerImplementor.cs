/*
 * A Java-side listener object that forwards each session change to a managed EventHandler, along
 * with the stored sender.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
	[global::Android.Runtime.Register ("mono/com/digits/sdk/android/SessionListenerImplementor")]
	internal sealed class ISessionListenerImplementor : global::Java.Lang.Object, global::Bindings.DigitsKit.ISessionListener
	{
		object sender;

		public ISessionListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/digits/sdk/android/SessionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base-initializer allocated the Java object; its no-argument constructor runs
			// only here.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<SessionEventArgs> Handler;
		public void Changed (DigitsSession digitsSession)
		{
			// Copying Handler to a local keeps it from turning null between the check and the
			// call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SessionEventArgs (digitsSession));
		}

		internal static bool __IsEmpty (ISessionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	}
