// Stand-in for android.content.Loader and AsyncTaskLoader (Xamarin.Android shapes): the bases of a bound loader.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Loader", DoNotGenerateAcw = true)]
	public partial class Loader : Java.Lang.Object {
		public Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/AsyncTaskLoader", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTaskLoader : Loader {
		protected AsyncTaskLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Java.Lang.Object LoadInBackground ();
	}
}
