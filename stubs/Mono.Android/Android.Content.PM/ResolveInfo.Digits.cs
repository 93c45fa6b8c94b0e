// Stand-in for android.content.pm.ResolveInfo (Xamarin.Android shape): a Java-side object the bindings pass on.
using System;
using Android.Runtime;

namespace Android.Content.PM {

	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
	public partial class ResolveInfo : Java.Lang.Object {
		public ResolveInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
