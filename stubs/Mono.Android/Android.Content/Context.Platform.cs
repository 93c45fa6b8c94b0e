// Stand-in for android.content.Context's services, files, resources and intents (Xamarin.Android shape): one device,
// so every context answers from the device's state (its folder, the app's resources, the main loop).
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;

namespace Android.Content {

	public enum FileCreationMode { Private = 0 }

	public abstract partial class Context {
		public const string AlarmService = "alarm";
		public const string AudioService = "audio";
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";
		public const string SearchService = "search";
		public const string WindowService = "window";

		public virtual Context ApplicationContext => Application.Context;
		public virtual string PackageName => DeviceRoot.PackageName;
		public virtual Resources Resources => Resources.App;
		public virtual Resources.Theme Theme => Resources.Theme.Default;
		public virtual AssetManager Assets => AssetManager.App;
		public virtual PackageManager PackageManager => PackageManager.App;
		public virtual ContentResolver ContentResolver => ContentResolver.Device;

		public virtual Java.IO.File FilesDir => new Java.IO.File (DeviceRoot.FilesDir);
		public virtual Java.IO.File GetDatabasePath (string name) => new Java.IO.File (Path.Combine (DeviceRoot.DatabasesDir, name));

		public string GetString (int resId) => Resources.GetString (resId);

		public Android.Content.Res.TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => new TypedArray (this, set, attrs);

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		// The device's services; each one is the device's single instance.
		public virtual Java.Lang.Object GetSystemService (string name) => name switch {
			AlarmService => AlarmManager.Device,
			NotificationService => NotificationManager.Device,
			AudioService => Android.Media.AudioManager.Device,
			ConnectivityService => Android.Net.ConnectivityManager.Device,
			SearchService => SearchManager.Device,
			LayoutInflaterService => Android.Views.LayoutInflater.From (this),
			WindowService => Android.Views.WindowManagerImpl.Instance,
			InputMethodService => Android.Views.InputMethods.InputMethodManager.Instance,
			_ => null,
		};

		// Starting another screen: the device reads the request and runs the activity (or reports an intent to another app).
		public virtual void StartActivity (Intent intent) => DeviceState.Start (this, intent, -1, null);

		/// <summary>
		/// Always returns null here, where Android returns a matching sticky broadcast if one
		/// exists.
		/// </summary>
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) { DeviceState.Register (this, receiver, filter); return null; }
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => DeviceState.Unregister (receiver);
		/// <summary>
		/// Grants nothing here; Android records the permission for the other package.
		/// </summary>
		public virtual void GrantUriPermission (string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags) { }
	}

	[Android.Runtime.Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context {
		protected ContextWrapper (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal ContextWrapper () { }
		public Context BaseContext { get; private set; }
	}
}
