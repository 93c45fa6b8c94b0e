// Stand-in for android.content.pm (Xamarin.Android shapes): the package manager answers for the one app installed,
// from its AndroidManifest.xml (copied beside the program); other packages are not installed.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Content.PM {

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	[Flags]
	public enum PackageInfoFlags { Activities = 1, MetaData = 128 }

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract partial class PackageManager : Java.Lang.Object {
		internal static readonly PackageManager App = new DevicePackageManager ();
		protected PackageManager () { }

		// The app's manifest, or null when it is not beside the program.
		internal static XElement Manifest {
			get {
				var path = Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
				return File.Exists (path) ? XDocument.Load (path).Root : null;
			}
		}

		const string AndroidNs = "http://schemas.android.com/apk/res/android";

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != global::Android.OS.DeviceRoot.PackageName)
				throw new NameNotFoundException (packageName);
			var m = Manifest;
			return new PackageInfo {
				PackageName = packageName,
				VersionName = (string) m?.Attribute (XName.Get ("versionName", AndroidNs)),
				VersionCode = int.TryParse ((string) m?.Attribute (XName.Get ("versionCode", AndroidNs)), out var c) ? c : 1,
			};
		}
		public PackageInfo GetPackageInfo (string packageName, int flags) => GetPackageInfo (packageName, (PackageInfoFlags) flags);

		/// <summary>
		/// Gives null even for the installed app's own package, whereas Android returns the
		/// launcher intent of a package that has a launcher activity.
		/// </summary>
		public Intent GetLaunchIntentForPackage (string packageName) => null;

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name) : base (name) { }
		}

		sealed partial class DevicePackageManager : PackageManager { }
	}
}
