// Stand-in for the device's storage: where the app's /data/data/<package>/ folder lives on this machine.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Android.OS {

	// The app's data folder (files/, databases/, shared_prefs/): ALVIVEX_DEVICE_DATA, or device-data/ under the current
	// directory. SpecialFolder.Personal (XDG_DOCUMENTS_DIR on Linux) is its files/ folder, as on a phone.
	internal static partial class DeviceRoot {
		static string root;
		static string package;
		static readonly Regex dataPath = new Regex (@"^/data/(data|user/\d+)/[^/]+(?=/|$)");

		internal static string Root { get { if (root == null) SetRoot (null); return root; } }

		internal static string PackageName {
			get => package ??= (string) Android.Content.PM.PackageManager.Manifest?.Attribute ("package")
				?? System.Reflection.Assembly.GetEntryAssembly ()?.GetName ().Name?.ToLowerInvariant () ?? "app";
			set => package = value;
		}

		internal static string FilesDir => Directory.CreateDirectory (Path.Combine (Root, "files")).FullName;
		internal static string DatabasesDir => Path.Combine (Root, "databases");
		internal static string SharedPrefsDir => Path.Combine (Root, "shared_prefs");

		internal static void SetRoot (string dir)
		{
			root = Path.GetFullPath (dir ?? System.Environment.GetEnvironmentVariable ("ALVIVEX_DEVICE_DATA") ?? "device-data");
			System.Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", FilesDir);
		}

		// "/data/data/<package>/x" (or /data/user/0/<package>/x) as a path in the device folder; other paths as they are.
		internal static string Map (string path)
		{
			if (path == null)
				return null;
			var m = dataPath.Match (path);
			return m.Success ? Root + path.Substring (m.Length) : path;
		}

#pragma warning disable CA2255 // HOME-like paths must point into the device folder before the app reads them
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Init () { if (root == null) SetRoot (null); }
	}
}
