// Stand-in for Xamarin.Android's manifest attributes ([Activity], [Service], [BroadcastReceiver], [IntentFilter], [Application]):
// the device reads them from the app's types (launcher, labels, receivers' actions).
using System;
using Android.Content.PM;

namespace Android.App {

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; } = true;
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
		public LaunchMode LaunchMode { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public Type ParentActivity { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ServiceAttribute : Attribute {
		public string Name { get; set; }
		public string Label { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; } = true;
		public string Permission { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
	}
}

namespace Android.Content {

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute {
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; } = true;
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataMimeType { get; set; }
		public int Priority { get; set; }
	}
}
