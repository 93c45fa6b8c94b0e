// Stand-in for android.app.Application and Service (Xamarin.Android shapes): the app's process-wide context and its services.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper {
		static Application instance;

		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The app's Application (the device sets the app's own subclass when it has one).
		internal static Application Instance { get => instance ??= new Application (); set => instance = value; }
		public static Context Context => Instance;
		public override Context ApplicationContext => this;

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
	}

	public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

	[Flags]
	public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper {
		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Application Application => Application.Instance;
		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public abstract IBinder OnBind (Intent intent);
		public virtual bool OnUnbind (Intent intent) => false;
		public virtual void OnDestroy () { }
		public void StopSelf () => DeviceState.StopService (new Intent (this, GetType ()));
	}
}
