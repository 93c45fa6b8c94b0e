// Stand-in for java.util.regex.Pattern (Xamarin.Android shape): named only.
using Android.Runtime;

namespace Java.Util.Regex {

	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed partial class Pattern : Java.Lang.Object {
		Pattern () { }
	}
}
