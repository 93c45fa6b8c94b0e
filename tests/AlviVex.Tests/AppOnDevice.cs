using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json;
using AndroidDevice;
using Xunit;

namespace AlviVex.Tests {
	// The app on a device (its own temporary folder) against the content server the tests share (started once, on a free
	// loopback port, from the build output). Tests that run the device share the collection "device": it reads the process's
	// environment and its main loop, so nothing else in the process runs beside it.
	[CollectionDefinition ("device", DisableParallelization = true)]
	public class DeviceCollection {
	}

	public sealed class AppOnDevice : IDisposable {
		public readonly string Folder = Path.Combine (Path.GetTempPath (), "device-" + Guid.NewGuid ().ToString ("N"));
		public Device Device { get; private set; }

		// A fresh device, or one whose folder starts as a copy of another's (the app's files, databases and preferences).
		public AppOnDevice (string copyOf = null)
		{
			if (copyOf != null)
				Copy (copyOf, Folder);
			Environment.SetEnvironmentVariable ("ALVIVEX_BASE_URL", Server.Url);
			Device = new Device (Folder);
		}

		public string Start () => Device.Start ();
		public string Run (string command) => Device.Run (command);

		// The app's next start on the same device.
		public string Restart () => (Device = new Device (Folder)).Start ();

		public void Dispose ()
		{
			if (Directory.Exists (Folder))
				Directory.Delete (Folder, true);
		}

		// The first download from the app's start: licence, the vehicle from the picker, OK on the size question, the infotainment row (if the
		// vehicle has several); answers the screen after the download (the tour).
		public string Download (string vehicle, int infotainment = 0)
		{
			Assert.Contains ("CheckBox #checkBox1", Start ());
			Run ("check checkBox1");
			Assert.Contains ("RecyclerView #selectVINRecyclerView", Run ("tap Accept"));
			Assert.Contains ("download", Run ("item selectVINRecyclerView " + Server.Vehicles.IndexOf (vehicle)));
			string screen = Run ("dialog positive");
			if (screen.Contains ("#IviFolderListView")) {
				Run ("item IviFolderListView " + infotainment + " rbIVI");
				screen = Run ("tap Confirm");
			}
			return screen;
		}

		static readonly Dictionary<string, string> downloaded = new Dictionary<string, string> ();

		// A device on which the first download of the vehicle is done (the tour comes next); it runs once per vehicle, later ones start from a copy.
		public static AppOnDevice Downloaded (string vehicle)
		{
			if (!downloaded.TryGetValue (vehicle, out string folder)) {
				var first = new AppOnDevice ();
				Assert.Contains ("AppIntroFragment", first.Download (vehicle));
				downloaded [vehicle] = folder = first.Folder;
				AppDomain.CurrentDomain.ProcessExit += (s, e) => first.Dispose ();
			}
			return new AppOnDevice (folder);
		}

		// A device through the first download of the vehicle, the tour skipped: the home screen shows (with the search screen over it, see CloseSearch).
		public static AppOnDevice Home (string vehicle, out string screen)
		{
			var app = Downloaded (vehicle);
			Assert.Contains ("#skip_btn", app.Start ());
			screen = app.Run ("tap Skip");
			Assert.StartsWith ("KYCHomeActivity \"" + vehicle + "\"", screen);
			return app;
		}

		// The toolbar's search view opens its suggestions over a new home screen when it is attached; a touch outside closes them.
		public string CloseSearch (string screen) => screen.Contains ("#searchUILayout") ? Run ("tap searchUILayout") : screen;

		static void Copy (string from, string to)
		{
			Directory.CreateDirectory (to);
			foreach (var dir in Directory.GetDirectories (from, "*", SearchOption.AllDirectories))
				Directory.CreateDirectory (Path.Combine (to, Path.GetRelativePath (from, dir)));
			foreach (var file in Directory.GetFiles (from, "*", SearchOption.AllDirectories))
				File.Copy (file, Path.Combine (to, Path.GetRelativePath (from, file)));
		}

		// The content server from the build output (data/ beside it), started once; the app reaches it through ALVIVEX_BASE_URL.
		public static class Server {
			public static readonly string Data = Path.Combine (AppContext.BaseDirectory, "data");
			static readonly ServerProcess shared = new ServerProcess (Data);
			public static readonly string Url = shared.Url;
			public static readonly List<string> Vehicles = JsonDocument.Parse (shared.VehicleList).RootElement      // model names, in the order of the vehicle list
				.EnumerateArray ().Select (v => v.GetProperty ("modelName").GetString ()).ToList ();

			static Server () => AppDomain.CurrentDomain.ProcessExit += (s, e) => shared.Dispose ();

			// The package folder (version 1) of a vehicle in data/.
			public static string Assets (string vehicle)
				=> Path.Combine (Directory.GetDirectories (Data).Single (d => JsonDocument.Parse (File.ReadAllText (Path.Combine (d, "vehicle.json")))
					.RootElement.GetProperty ("modelName").GetString () == vehicle), "1", "assets");
		}

		// A content server process on a free loopback port serving a data folder (packages sent in pieces slowMs apart where asked).
		public sealed class ServerProcess : IDisposable {
			public readonly string Url;
			public readonly string VehicleList;
			readonly Process process;

			public ServerProcess (string data, int slowMs = 0)
			{
				var port = new TcpListener (IPAddress.Loopback, 0);
				port.Start ();
				string root = "http://127.0.0.1:" + ((IPEndPoint) port.LocalEndpoint).Port;
				port.Stop ();
				Url = root + "/api/";
				var start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
				foreach (var a in new [] { Path.Combine (AppContext.BaseDirectory, "ContentServer.dll"), "--urls", root, "--data", data, "--slow", slowMs.ToString () })
					start.ArgumentList.Add (a);
				process = Process.Start (start);
				process.BeginOutputReadLine ();
				process.BeginErrorReadLine ();
				using var http = new HttpClient ();
				for (var clock = Stopwatch.StartNew (); VehicleList == null; System.Threading.Thread.Sleep (100)) {
					try {
						VehicleList = http.GetStringAsync (Url + "GetVehicleList").Result;
					} catch (AggregateException) when (clock.ElapsedMilliseconds < 20000 && !process.HasExited) { }
				}
			}

			public void Dispose () => process.Kill (true);
		}
	}
}
