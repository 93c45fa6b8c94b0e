// Stand-in for android.preference.PreferenceManager (Xamarin.Android shape): the app's default preferences file.
using Android.Content;
using Android.Runtime;

namespace Android.Preferences {

	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public partial class PreferenceManager : Java.Lang.Object {
		PreferenceManager () { }
		public static ISharedPreferences GetDefaultSharedPreferences (Context context) => context.GetSharedPreferences (context.PackageName + "_preferences", FileCreationMode.Private);
	}
}
