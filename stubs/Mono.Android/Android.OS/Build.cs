// Stand-in for android.os.Build and Environment (Xamarin.Android shapes): the device's version; Environment is named only.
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
		public partial class VERSION : Java.Lang.Object {
			// The device runs Android 9 (API 28).
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}

	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object {
	}
}
