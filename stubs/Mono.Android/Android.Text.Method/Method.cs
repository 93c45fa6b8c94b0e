// Stand-in for Android's android.text.method movement methods (Xamarin.Android shape): a marker a TextView keeps; and android.text.util by name.
using Android.Runtime;

namespace Android.Text.Method {

	[Register ("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
	public partial interface IMovementMethod : IJavaObject {
	}

	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod {
		public static IMovementMethod Instance { get; } = new LinkMovementMethod ();
	}
}

namespace Android.Text.Util {
	// android.text.util: the app names the namespace in a using line only.
	[Register ("android/text/util/Linkify", DoNotGenerateAcw = true)]
	public partial class Linkify : Java.Lang.Object {
	}
}
