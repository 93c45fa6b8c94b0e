// Stand-in for the RootBeer root-detection library (Xamarin binding shape): answers from the device's own state, an su binary
// in the usual places (under the device folder) or test-keys in its build tags.
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Com.Scottyab.Rootbeer {

	[Register ("com/scottyab/rootbeer/RootBeer", DoNotGenerateAcw = true)]
	public partial class RootBeer : Java.Lang.Object {

		static readonly string [] suPaths = {
			"/data/local/", "/data/local/bin/", "/data/local/xbin/", "/sbin/", "/su/bin/", "/system/bin/", "/system/bin/.ext/",
			"/system/bin/failsafe/", "/system/sd/xbin/", "/system/usr/we-need-root/", "/system/xbin/", "/cache/", "/data/", "/dev/",
		};

		readonly Context context;

		public RootBeer (Context context) { this.context = context; }

		public bool IsRooted => DetectTestKeys () || CheckForSuBinary ();

		bool DetectTestKeys () => Build.Tags != null && Build.Tags.Contains ("test-keys");

		// The device's file system is its folder: /system/xbin/su is <device folder>/system/xbin/su.
		bool CheckForSuBinary ()
		{
			var root = context.FilesDir.Parent;
			return suPaths.Any (p => System.IO.File.Exists (System.IO.Path.Combine (root, p.TrimStart ('/') + "su")));
		}
	}
}
