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
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper {
		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate () { }
		public abstract IBinder OnBind (Intent intent);
	}
}
