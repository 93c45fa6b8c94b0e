// Stand-in for android.provider's Settings, MediaStore, Contacts and CallLog (Xamarin.Android shapes): the device's
// ANDROID_ID is made once and kept in the device folder.
using System;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Provider {

	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public partial class Settings : Java.Lang.Object {
		Settings () { }

		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public partial class Secure : Java.Lang.Object {
			Secure () { }
			public const string AndroidId = "android_id";

			public static string GetString (ContentResolver resolver, string name)
			{
				// Any setting other than android_id gives null here, and the resolver is ignored;
				// Android reads the named setting through the resolver.
				if (name != AndroidId) return null;
				var path = Path.Combine (Android.OS.DeviceRoot.Root, "android_id");
				if (!File.Exists (path)) {
					Directory.CreateDirectory (Android.OS.DeviceRoot.Root);
					File.WriteAllText (path, Convert.ToHexString (Guid.NewGuid ().ToByteArray (), 0, 8).ToLowerInvariant ());
				}
				return File.ReadAllText (path).Trim ();
			}
		}
	}

	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed partial class MediaStore : Java.Lang.Object {
		MediaStore () { }

		public sealed partial class Images : Java.Lang.Object {
			Images () { }

			public static partial class ImageColumns {
				public const string Data = "_data";
			}
		}
	}

	[Register ("android/provider/Contacts", DoNotGenerateAcw = true)]
	public partial class Contacts : Java.Lang.Object {
		Contacts () { }
	}

	[Register ("android/provider/CallLog", DoNotGenerateAcw = true)]
	public partial class CallLog : Java.Lang.Object {
		CallLog () { }
	}
}
