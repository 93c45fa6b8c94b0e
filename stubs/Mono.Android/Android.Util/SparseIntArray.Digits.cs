// Stand-in for android.util.SparseIntArray (Xamarin.Android shape): a Java-side object a bound field holds.
using System;
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/SparseIntArray", DoNotGenerateAcw = true)]
	public partial class SparseIntArray : Java.Lang.Object {
		public SparseIntArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
