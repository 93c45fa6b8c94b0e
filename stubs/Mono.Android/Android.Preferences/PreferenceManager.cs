// Stand-in for android.preference.PreferenceManager (Xamarin.Android shape): named only.
using Android.Content;
using Android.Runtime;

namespace Android.Preferences {

	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public partial class PreferenceManager : Java.Lang.Object {
		PreferenceManager () { }
	}
}
