// Stand-in for android.database.CharArrayBuffer (Xamarin.Android shape): a Java-side object a bound field holds.
using System;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/CharArrayBuffer", DoNotGenerateAcw = true)]
	public sealed partial class CharArrayBuffer : Java.Lang.Object {
		public CharArrayBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
