// Stand-in for more of android.os.Build (Xamarin.Android shape): the tags a release build of the device carries.
namespace Android.OS {

	public partial class Build {
		public static string Tags => "release-keys";
	}
}
