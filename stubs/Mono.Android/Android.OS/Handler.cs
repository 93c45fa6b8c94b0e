// Stand-in for android.os.Handler, Looper, Message, Messenger and Binder (Xamarin.Android shapes): all on the device's main loop.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object {
		Looper () { }
		static readonly Looper main = new Looper ();
		public static Looper MainLooper => main;
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object {
		public Handler () { }
		/// <summary>
		/// The looper is ignored, so every post goes to the one main loop; Android queues it on the
		/// given looper's thread.
		/// </summary>
		public Handler (Looper looper) { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void HandleMessage (Message msg) { }
		public void DispatchMessage (Message msg) => HandleMessage (msg);

		// Each post carries (handler, callback) so it can be taken back.
		public bool Post (Action action) { MainLoop.Post (action, 0, (this, action)); return true; }
		public bool PostDelayed (Action action, long delayMillis) { MainLoop.Post (action, delayMillis, (this, action)); return true; }
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) { MainLoop.Post (r.Run, delayMillis, (this, r)); return true; }
		public void RemoveCallbacks (Action action) => MainLoop.Remove (t => t is ValueTuple<Handler, Action> p && p.Item1 == this && p.Item2 == action);
		/// <summary>
		/// The token is ignored, so all of this handler's posts and messages are removed; Android
		/// does that only for a null token.
		/// </summary>
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) => MainLoop.Remove (t => t is ITuple p && p [0] == this || t == this);

		public bool SendMessage (Message msg) => SendMessageDelayed (msg, 0);
		public bool SendMessageDelayed (Message msg, long delayMillis)
		{
			msg.Target = this;
			MainLoop.Post (() => DispatchMessage (msg), delayMillis, this);
			return true;
		}
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object, IParcelable {
		Bundle data;
		public Message () { }
		public static Message Obtain () => new Message ();
		public Handler Target { get; set; }
		public Bundle Data { get => data ??= new Bundle (); set => data = value; }
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject {
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, IBinder {
		public Binder () { }
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal Handler Target;
	}

	// A messenger sends messages to its handler on the main loop; a client makes one from the binder a service returned.
	[Register ("android/os/Messenger", DoNotGenerateAcw = true)]
	public sealed partial class Messenger : Java.Lang.Object, IParcelable {
		readonly Binder binder;
		public Messenger (Handler target) { binder = new Binder { Target = target }; }
		public Messenger (IBinder target) { binder = target as Binder ?? new Binder (); }
		public IBinder Binder => binder;
		public void Send (Message message)
		{
			if (binder.Target == null)
				throw new Java.Lang.RuntimeException ("The messenger has no target.");
			binder.Target.SendMessage (message);
		}
	}

}
