// Stand-in for a phone with the app installed: each Device is a fresh app process (its own load context) over a device folder.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

namespace AndroidDevice {

	// Start () runs the app's launcher activity, Run (command) one typed command (DESIGN §3.3); both return the screen.
	// The folder keeps the app's files, databases and preferences, so a later Device over it is the app's next start.
	public sealed class Device {
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		readonly object engine;

		public Device (string dataDir = null, string app = "AlviVex")
		{
			var dir = Path.GetFullPath (dataDir ?? "device-data");
			Directory.CreateDirectory (dir);
			var saved = Environment.GetEnvironmentVariable ("ALVIVEX_DEVICE_DATA");
			Environment.SetEnvironmentVariable ("ALVIVEX_DEVICE_DATA", dir);
			try {
				var process = new AppProcess (Path.GetDirectoryName (typeof (Device).Assembly.Location), app);
				var type = process.LoadFromAssemblyName (typeof (Device).Assembly.GetName ()).GetType ("AndroidDevice.Engine", true);
				engine = Activator.CreateInstance (type, Any, null, new object [] { dir, app }, null);
			} finally {
				Environment.SetEnvironmentVariable ("ALVIVEX_DEVICE_DATA", saved);
			}
		}

		// True once the app has finished its last activity (or `quit`).
		public bool Closed => (bool) Call ("get_Closed");
		public string Start () => (string) Call ("Start");
		public string Run (string command) => (string) Call ("Run", command);

		object Call (string name, params object [] args)
		{
			try {
				return engine.GetType ().GetMethod (name, Any).Invoke (engine, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// The app, the platform stand-ins and the device's engine load afresh here; .NET and other libraries are shared.
		sealed class AppProcess : AssemblyLoadContext {
			readonly string dir;
			readonly string [] own;

			public AppProcess (string dir, string app) : base ("device:" + app)
			{
				this.dir = dir;
				own = new [] { app, "AndroidDevice", "Mono.Android", "AndroidLibraries", "FabricSdk.Platform", "TwitterCore.Platform", "DigitsKit.Platform" };
			}

			protected override Assembly Load (AssemblyName name)
			{
				var path = Path.Combine (dir, name.Name + ".dll");
				return own.Contains (name.Name) && File.Exists (path) ? LoadFromAssemblyPath (path) : null;
			}
		}
	}
}
