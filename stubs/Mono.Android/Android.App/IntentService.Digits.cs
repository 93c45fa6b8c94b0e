// Stand-in for android.app.IntentService and LoaderManager.LoaderCallbacks (Xamarin.Android shapes): the bases a bound service and loader callbacks extend.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service {
		protected IntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract void OnHandleIntent (Intent intent);

		// An IntentService is started, not bound.
		public override Android.OS.IBinder OnBind (Intent intent) => null;
	}

	public abstract partial class LoaderManager : Java.Lang.Object {

		[Register ("android/app/LoaderManager$LoaderCallbacks", "", "Android.App.LoaderManager/ILoaderCallbacksInvoker")]
		public partial interface ILoaderCallbacks : IJavaObject {
			Loader OnCreateLoader (int id, Android.OS.Bundle args);
			void OnLoadFinished (Loader loader, Java.Lang.Object data);
			void OnLoaderReset (Loader loader);
		}
	}
}
