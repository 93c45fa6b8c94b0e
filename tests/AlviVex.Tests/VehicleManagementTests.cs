/*
 * Exercises vehicle management from the drawer on a device: adding a second vehicle, switching the
 * configured one, updating a vehicle to a newer content version, changing the infotainment type,
 * and cancelling or deleting a download. The expected Quick Guide headings are read from the
 * server's own asset JSON by Pages and compared with the screen texts that Texts extracts, so the
 * checks follow the test data. Tests that need a slow or altered server build an OwnServer, which
 * sets ALVIVEX_BASE_URL before the app starts and puts the shared server's URL back when it is
 * disposed. Drawer, Until and AddPico all send commands to the same AppOnDevice, in the order the
 * test calls them.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace AlviVex.Tests {
	// Managing the vehicles from the drawer, on devices through the first download.
	[Collection ("device")]
	public class VehicleManagementTests {
		// The texts of the views #id on a screen, in order.
		static string [] Texts (string screen, string id) => Regex.Matches (screen, "#" + id + " \"([^\"]*)\"").Select (m => m.Groups [1].Value).ToArray ();

		// The Quick Guide's entries for a vehicle's package and infotainment folder: every page but the warning lights (id 0), by heading.
		static string [] Pages (string vehicle, string infotainment)
		{
			// Headings come from the vehicle's Vehicle_Manual folder plus the chosen subfolder of
			// IVI_Manual. They are sorted ordinally, so the assertions pass only if the Quick
			// Guide lists its entries in that same order.
			string json = Path.Combine (AppOnDevice.Server.Assets (vehicle), "json");
			return Directory.GetFiles (Path.Combine (json, "Vehicle_Manual")).Concat (Directory.GetFiles (Path.Combine (json, "IVI_Manual", infotainment)))
				.Select (f => JsonDocument.Parse (File.ReadAllText (f)).RootElement).Where (p => p.GetProperty ("ContentID").GetString () != "0")
				.Select (p => p.GetProperty ("Feature").GetString ()).OrderBy (h => h, StringComparer.Ordinal).ToArray ();
		}

		// The screen with the drawer open.
		static string Drawer (AppOnDevice app)
		{
			string screen = app.Run ("screen");
			// Opens the menu only when the drawer list is not already on screen, so calling Drawer
			// twice in a row sends no extra menu command.
			return screen.Contains ("#navigationDrawerList") ? screen : app.Run ("menu home");
		}

		// Screens until one shows the text (a slow download runs meanwhile).
		static string Until (AppOnDevice app, string text)
		{
			// Reads the screen at most 60 times, giving the slow download time to move on between
			// reads. If the text never appears, the test fails with that text named.
			for (int i = 0; i < 60; i++) {
				string screen = app.Run ("screen");
				if (screen.Contains (text))
					return screen;
			}
			throw new Xunit.Sdk.XunitException ("the screen never showed " + text);
		}

		// From the drawer, the picker's one vehicle (Pico, Terra being there) to the answer to OK on the size question.
		static string AddPico (AppOnDevice app)
		{
			string picker = app.Run ("tap \"Add Vehicle\"");
			Assert.StartsWith ("SelectVehicleActivity", picker);
			// With Terra already on the device, the picker must offer exactly one row, which is
			// tapped next.
			Assert.Contains ("#selectVINRecyclerView (1 rows)", picker);
			Assert.Contains ("/image/101/", picker);
			// Tapping the row asks about the download size. OK starts the download, and the screen
			// after OK is what the caller checks.
			Assert.Contains ("download", app.Run ("item selectVINRecyclerView 0"));
			return app.Run ("dialog OK");
		}

		// Home on a device through the first download of the vehicle, the app started against a server of the test's own.
		static AppOnDevice Home (string vehicle, OwnServer server)
		{
			var app = AppOnDevice.Downloaded (vehicle);
			// Set after the device data is prepared and before Start, because the app reaches this
			// server only when it is started after the variable names it.
			Environment.SetEnvironmentVariable ("ALVIVEX_BASE_URL", server.Url);
			// A first start shows the tour, and its Skip must lead Home on the downloaded vehicle.
			Assert.Contains ("#skip_btn", app.Start ());
			Assert.StartsWith ("KYCHomeActivity \"" + vehicle + "\"", app.Run ("tap Skip"));
			return app;
		}

		[Fact]
		public void AddVehicleFromTheDrawerShowsItsDownloadInTheRowThenConfiguresIt ()
		{
			// The slow setting keeps the download running long enough for the drawer row to show
			// its progress.
			using var server = new OwnServer (AppOnDevice.Server.Data, slow: 1500);
			using var app = Home ("Terra", server);
			Drawer (app);
			string running = AddPico (app);
			// The row shows progress as a value out of 100, followed by a byte count such as 12.5
			// KB/340.0 KB.
			Assert.Matches ("#vehicleText \"Pico\"\\n\\s*ProgressBar #downloading_vehicle_data_pb \\d+/100\\n\\s*TextView #progressText \"[\\d.]+ KB/[\\d.]+ KB\"", running);
			Assert.Contains ("#labelConfigStarted \"Configure app for Pico?\"", Until (app, "Configure app for Pico?"));
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", app.Run ("tap Yes"));
			Drawer (app);
			// Pico's Quick Guide must hold its Vehicle_Manual pages plus those of the Audio5
			// folder.
			Assert.Equal (Pages ("Pico", "Audio5"), Texts (app.Run ("tap \"Quick Guide\""), "child_tv"));
		}

		[Fact]
		public void TappingAnotherVehiclesRowAsksThenUnpacksAndConfiguresIt ()
		{
			using var app = AppOnDevice.Home ("Terra", out _);
			Drawer (app);
			Assert.Contains ("Configure app for Pico?", AddPico (app));
			// Answering No keeps Terra configured, while Pico stays downloaded and listed in the
			// drawer.
			Assert.StartsWith ("KYCHomeActivity \"Terra\"", app.Run ("tap No"));

			Assert.Contains ("#vehicleText \"Pico\"", Drawer (app));
			Assert.Contains ("dialog \"Configure Manual\": Do you want to configure app for Pico manual?", app.Run ("tap \"Pico\""));
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", app.Run ("dialog Yes"));
			// The drawer must list both vehicles, in this order.
			Assert.Equal (new [] { "Pico", "Terra" }, Texts (Drawer (app), "vehicleText"));
			Assert.Equal (Pages ("Pico", "Audio5"), Texts (app.Run ("tap \"Quick Guide\""), "child_tv"));
		}

		[Fact]
		public void RaisedVersionIsFoundAtStartAndTheRowsIconDownloadsAndAppliesIt ()
		{
			// A private copy of the server data, named by a fresh GUID, so version-2 files can be
			// added without touching the shared data. The finally block deletes it.
			string data = Path.Combine (Path.GetTempPath (), "data-" + Guid.NewGuid ().ToString ("N"));
			try {
				foreach (var file in Directory.GetFiles (AppOnDevice.Server.Data, "*", SearchOption.AllDirectories)) {
					string copy = Path.Combine (data, Path.GetRelativePath (AppOnDevice.Server.Data, file));
					Directory.CreateDirectory (Path.GetDirectoryName (copy));
					File.Copy (file, copy);
				}
				// Version 2 of Pico adds a page; version 2 of Terra (two infotainment types, the wizard after the download) renames one.
				string Page (string vehicle, string name)
				{
					// Goes up two levels from the vehicle's assets folder and down into 2/assets,
					// so for assets at <vehicle>/<version>/assets the page lands at
					// <vehicle>/2/assets/json/Vehicle_Manual/<name> inside the copy.
					string page = Path.Combine (data, Path.GetRelativePath (AppOnDevice.Server.Data, AppOnDevice.Server.Assets (vehicle)), "..", "..", "2", "assets", "json", "Vehicle_Manual", name);
					Directory.CreateDirectory (Path.GetDirectoryName (page));
					return page;
				}
				File.WriteAllText (Page ("Pico", "roof_rails.json"), "{\"ContentID\": \"105\", \"PrimaryContentCategory\": \"Vehicle Manual\", \"Feature\": \"Roof Rails\"}");
				// Terra's version-2 page is its current terrain_modes.json with only the heading
				// replaced.
				File.WriteAllText (Page ("Terra", "terrain_modes.json"), File.ReadAllText (Path.Combine (AppOnDevice.Server.Assets ("Terra"), "json", "Vehicle_Manual", "terrain_modes.json"))
					.Replace ("\"Terrain Modes\"", "\"Drive Modes\""));
				using var server = new OwnServer (data);

				// Each vehicle's expected headings are its current ones with the version-2 change
				// applied: one heading added for Pico, one renamed for Terra.
				foreach (var (vehicle, pages) in new [] { ("Pico", Pages ("Pico", "Audio5").Append ("Roof Rails")),
					("Terra", Pages ("Terra", "Audio7").Select (h => h == "Terrain Modes" ? "Drive Modes" : h)) }) {
					using var app = AppOnDevice.Home (vehicle, out _);
					Environment.SetEnvironmentVariable ("ALVIVEX_BASE_URL", server.Url);
					// Started against the copy's server, the app must find the higher version at
					// start and report it in a toast.
					Assert.Contains ("toast: Update Available for Active vehicle. Download it from side menu", app.Restart ());
					Assert.Matches ("#vehicleText \"" + vehicle + "\"[^\\n]*\\n\\s*ImageView #updateVehicleIcon", Drawer (app));
					Assert.Contains ("Update Available for  " + vehicle + " manual. Download now?", app.Run ("tap updateVehicleIcon"));
					string updated = app.Run ("dialog positive");
					// Terra's update goes through the infotainment wizard, which needs Confirm.
					// Pico's update goes straight Home.
					if (updated.Contains ("#IviFolderListView"))
						updated = app.Run ("tap Confirm");
					Assert.StartsWith ("KYCHomeActivity \"" + vehicle + "\"", updated);

					Assert.DoesNotContain ("#updateVehicleIcon", Drawer (app));
					Assert.Equal (pages.OrderBy (h => h, StringComparer.Ordinal), Texts (app.Run ("tap \"Quick Guide\""), "child_tv"));
					// A second restart must report no update, which shows that the new version was
					// recorded.
					Assert.DoesNotContain ("Update Available", app.Restart ());
				}
			} finally {
				// Runs even when an assertion fails, removing the copy and everything in it.
				Directory.Delete (data, true);
			}
		}

		[Fact]
		public void CheckForUpdatesSwitchesTheInfotainmentTypeBothWays ()
		{
			using var app = AppOnDevice.Home ("Terra", out _);
			Drawer (app);
			string wizard = app.Run ("tap \"Check for Updates\"");
			// The wizard opens with the type in use, Audio 7, ticked in the first row.
			Assert.Matches ("RadioButton #rbIVI \\[checked\\]\\n.*\\n\\s*TextView #tvInfoTitle \"Audio 7\"", wizard);
			app.Run ("item IviFolderListView 1 rbIVI");
			Assert.StartsWith ("KYCHomeActivity \"Terra\"", app.Run ("tap Confirm"));
			Drawer (app);
			Assert.Equal (Pages ("Terra", "Touch10"), Texts (app.Run ("tap \"Quick Guide\""), "child_tv"));

			// And back to Audio 7, the type in use ticked first by mistake.
			Drawer (app);
			app.Run ("tap \"Check for Updates\"");
			app.Run ("item IviFolderListView 1 rbIVI");
			// Row 1 is ticked and then row 0, so the test checks that the last choice is the one
			// applied.
			app.Run ("item IviFolderListView 0 rbIVI");
			Assert.StartsWith ("KYCHomeActivity \"Terra\"", app.Run ("tap Confirm"));
			Drawer (app);
			Assert.Equal (Pages ("Terra", "Audio7"), Texts (app.Run ("tap \"Quick Guide\""), "child_tv"));
		}

		[Fact]
		public void CancelARunningDownloadThenDeleteTheDownloadedNonActiveVehicle ()
		{
			using var server = new OwnServer (AppOnDevice.Server.Data, slow: 1500);
			using var app = Home ("Terra", server);
			// The presence of Pico's package file shows whether a cancel or delete removed it.
			string zip = Path.Combine (app.Folder, "files", "zip", "Pico.zip");
			Drawer (app);
			Assert.Contains ("#cancelDownloadIcon", AddPico (app));
			Assert.Contains ("dialog \"Cancel\": Do you wish to cancel the download of Pico Manual ?", app.Run ("tap cancelDownloadIcon"));
			app.Run ("dialog Yes");
			// On the screen read after the device clock moves on two seconds, the drawer must list
			// only Terra and the package must be gone.
			string cancelled = app.Run ("clock +2s");
			Assert.Equal (new [] { "Terra" }, Texts (cancelled, "vehicleText"));
			Assert.False (File.Exists (zip));

			AddPico (app);
			Assert.StartsWith ("KYCHomeActivity \"Terra\"", Until (app, "Configure app for Pico?"));
			app.Run ("tap No");
			// A downloaded vehicle that is not active shows a delete icon in its row.
			Assert.Matches ("#vehicleText \"Pico\"\\n\\s*ImageView #deleteVehicleIcon", Drawer (app));
			Assert.True (File.Exists (zip));
			Assert.Contains ("dialog \"Delete Manual\": Do you want to delete Pico manual?", app.Run ("tap deleteVehicleIcon"));
			string deleted = app.Run ("dialog Delete");
			Assert.Contains ("toast: Vehicle data removed.", deleted);
			Assert.Equal (new [] { "Terra" }, Texts (deleted, "vehicleText"));
			Assert.False (File.Exists (zip));
		}

		// A content server of the test's own (another data folder; packages sent slowly); the app reaches it when started after ALVIVEX_BASE_URL names it.
		sealed class OwnServer : IDisposable {
			/// <summary>
			/// The server process started on the given data folder with the slow setting; Url
			/// exposes its address.
			/// </summary>
			readonly AppOnDevice.ServerProcess process;
			public string Url => process.Url;

			public OwnServer (string data, int slow = 0) => process = new AppOnDevice.ServerProcess (data, slow);

			public void Dispose ()
			{
				process.Dispose ();
				// Points the app back at the shared server for the tests that run after this one.
				Environment.SetEnvironmentVariable ("ALVIVEX_BASE_URL", AppOnDevice.Server.Url);
			}
		}
	}
}
