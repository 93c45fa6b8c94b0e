// Stand-in for android.os.Build, Environment and StatFs (Xamarin.Android shapes): the device's version and storage.
using System;
using System.IO;
using Android.Runtime;

namespace Android.OS {

	public enum BuildVersionCodes {
		Base = 1, Donut = 4, Eclair = 5, Froyo = 8, Gingerbread = 9, Honeycomb = 11, IceCreamSandwich = 14,
		JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18, Kitkat = 19, Lollipop = 21, LollipopMr1 = 22,
		M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30,
	}

	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object {
		public static string Manufacturer => "Stand-in";
		public static string Model => "Stand-in device";
		public static string Brand => "Stand-in";

		public partial class VERSION : Java.Lang.Object {
			// The device runs Android 9 (API 28).
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
			public static string Release => "9";
		}
	}

	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object {
		public static string MediaMounted => "mounted";
		public static string ExternalStorageState => MediaMounted;
		public static string DirectoryDownloads => "Download";
		public static Java.IO.File DataDirectory => new Java.IO.File (DeviceRoot.Root);
		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File (Directory.CreateDirectory (DeviceRoot.ExternalDir).FullName);
		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => new Java.IO.File (Path.Combine (DeviceRoot.ExternalDir, type ?? ""));
	}

	// Sizes of the file system that holds the device folder.
	[Register ("android/os/StatFs", DoNotGenerateAcw = true)]
	public partial class StatFs : Java.Lang.Object {
		readonly DriveInfo drive;
		public StatFs (string path) { drive = new DriveInfo (Path.GetFullPath (DeviceRoot.Map (path))); }
		public long BlockSizeLong => 4096;
		public long BlockCountLong => drive.TotalSize / BlockSizeLong;
		public long AvailableBlocksLong => drive.AvailableFreeSpace / BlockSizeLong;
		public long FreeBlocksLong => drive.TotalFreeSpace / BlockSizeLong;
		public long AvailableBytes => drive.AvailableFreeSpace;
		public long TotalBytes => drive.TotalSize;
		public long FreeBytes => drive.TotalFreeSpace;
		public int BlockSize => (int) BlockSizeLong;
		public int AvailableBlocks => (int) Math.Min (int.MaxValue, AvailableBlocksLong);
		public int BlockCount => (int) Math.Min (int.MaxValue, BlockCountLong);
	}
}
