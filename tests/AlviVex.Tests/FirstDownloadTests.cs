/*
 * Checks the first download and what comes after it by driving a device with screen commands. The
 * screens' text and the app's SQLite database are compared with the JSON files in the server's
 * data folder. Tests that begin from Downloaded or Home work on a copy of a folder downloaded once
 * per vehicle, so their changes stay in that copy.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

namespace AlviVex.Tests {
	// The first download and what follows it, on a fresh device against the content server.
	[Collection ("device")]
	public class FirstDownloadTests {
		// The text of the first view #id on a screen.
		static string Text (string screen, string id) => Regex.Match (screen, "#" + id + " \"([^\"]*)\"").Groups [1].Value;

		[Fact]
		public void LicencePickerSizeQuestionDownloadVersionWizardFillTheDatabase ()
		{
			// A fresh device rather than Downloaded, because this test walks each step of the
			// first download itself, including a cancelled size question.
			using var app = new AppOnDevice ();
			Assert.Contains ("CheckBox #checkBox1", app.Start ());
			app.Run ("check checkBox1");
			string picker = app.Run ("tap Accept");
			// One row for each vehicle the shared server lists, each with its image path.
			Assert.Contains ("#selectVINRecyclerView (2 rows)", picker);
			Assert.Contains ("/image/101/", picker);
			Assert.Contains ("/image/102/", picker);

			int terra = AppOnDevice.Server.Vehicles.IndexOf ("Terra");
			// The row is found by Terra's index in the server's list, so the test does not depend
			// on the order the server sends.
			Assert.Matches ("dialog .*: Are you sure you want to download \\d+MB of Terra", app.Run ("item selectVINRecyclerView " + terra));
			// Cancel closes the question without downloading, so the same row is tapped again
			// before OK.
			Assert.DoesNotContain ("dialog", app.Run ("dialog Cancel"));
			app.Run ("item selectVINRecyclerView " + terra);
			string wizard = app.Run ("dialog OK");
			Assert.Contains ("\"Select Infotainment Type\"", wizard);
			Assert.Contains ("#tvInfoTitle \"Audio 7\"", wizard);
			Assert.Contains ("#tvInfoTitle \"Touch 10\"", wizard);
			// Row 1 is the second infotainment choice; the database check below reads the
			// IVI_Manual/Touch10 folder to match it.
			app.Run ("item IviFolderListView 1 rbIVI");
			Assert.StartsWith ("AppIntroFragment", app.Run ("tap Confirm"));

			// The pages of Vehicle_Manual and of the chosen infotainment folder, and the tips, are in the database.
			string json = Path.Combine (AppOnDevice.Server.Assets ("Terra"), "json");
			// Expected ids are the ContentID of every page file in Vehicle_Manual and Touch10,
			// parsed to int and sorted, so that file order cannot affect the comparison with the
			// ordered query.
			var pages = Directory.GetFiles (Path.Combine (json, "Vehicle_Manual")).Concat (Directory.GetFiles (Path.Combine (json, "IVI_Manual", "Touch10")))
				.Select (f => int.Parse (JsonDocument.Parse (File.ReadAllText (f)).RootElement.GetProperty ("ContentID").GetString ())).OrderBy (i => i);
			// Expected tip count is the sum, over every Tips file, of the length of each
			// category's Tips array.
			int tips = Directory.GetFiles (Path.Combine (json, "Tips")).Sum (f => JsonDocument.Parse (File.ReadAllText (f)).RootElement
				.GetProperty ("UsefulTips").EnumerateArray ().Sum (c => c.GetProperty ("Tips").GetArrayLength ()));
			// Opened read-only and without pooling, so no handle stays open on the database file
			// once it is disposed and the folder can be deleted.
			using var db = new SqliteConnection ("Data Source=" + Path.Combine (app.Folder, "databases", "kyc_search_snapshot.db") + ";Mode=ReadOnly;Pooling=False");
			db.Open ();
			var command = db.CreateCommand ();
			command.CommandText = "select content_Id from Manual_Content_Table order by content_Id";
			var ids = new List<int> ();
			using (var r = command.ExecuteReader ())
				while (r.Read ())
					ids.Add (r.GetInt32 (0));
			// The sequences are compared element by element, so a page that is missing, extra or
			// duplicated makes the test fail.
			Assert.Equal (pages, ids);
			command.CommandText = "select count(*) from Useful_Tips_Table";
			// count(*) comes back from SQLite as a long, so the expected int is compared after the
			// cast.
			Assert.Equal (tips, (long) command.ExecuteScalar ());
			command.CommandText = "select model_name from Vehicle_Information_Table";
			Assert.Equal ("Terra", command.ExecuteScalar ());
		}

		[Fact]
		public void SplashThenTourSkipOrDoneLeadOnLaterStartGoesHome ()
		{
			// Downloaded stops before the tour, so the first Start shows the tour at page 0.
			using var app = AppOnDevice.Downloaded ("Pico");
			string tour = app.Start ();
			Assert.StartsWith ("AppIntroFragment", tour);
			Assert.Contains ("#view_pager page 0 of", tour);
			Assert.Contains ("#view_pager page 1 of", app.Run ("tap nextArrow"));
			string home = app.Run ("tap Skip");
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", home);
			Assert.Contains ("#rl_quickguide", app.CloseSearch (home));

			// Restart creates a new Device on the same folder, and this time the listed activities
			// pass straight through to home without the tour.
			string later = app.Restart ();
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", later);
			Assert.Contains ("passed: RENTELIOSetupActivity, SplashActivity", later);
			Assert.Contains ("#rl_quickguide", app.CloseSearch (later));

			// A second copy of the same download, so Done is tried on a tour that has not been
			// seen yet.
			using var done = AppOnDevice.Downloaded ("Pico");
			done.Start ();
			// Page 4 of the pager is where the Done button must show.
			Assert.Contains ("Button #btn_done \"Done\"", done.Run ("item view_pager 4"));
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", done.Run ("tap Done"));
		}

		[Fact]
		public void HomeShowsTheVehicleTheTilesAndRotatesTheTips ()
		{
			using var app = AppOnDevice.Home ("Pico", out string home);
			home = app.CloseSearch (home);
			foreach (var tile in new [] { "#rl_visualguide", "#infotainment", "#rl_quickguide", "#rl_warning_indicator", "#llBlockTips" })
				Assert.Contains (tile, home);
			var tips = Directory.GetFiles (Path.Combine (AppOnDevice.Server.Assets ("Pico"), "json", "Tips"))
				.SelectMany (f => JsonDocument.Parse (File.ReadAllText (f)).RootElement.GetProperty ("UsefulTips").EnumerateArray ())
				.SelectMany (c => c.GetProperty ("Tips").EnumerateArray ()).Select (t => t.GetProperty ("Tip").GetString ()).ToList ();
			// The tip changes on a timer: moving the device clock 7 seconds must show a different
			// tip, and both tips must come from the package.
			string first = Text (home, "tvTips"), next = Text (app.Run ("clock +7s"), "tvTips");
			Assert.Contains (first, tips);
			Assert.Contains (next, tips);
			Assert.NotEqual (first, next);
		}

		[Fact]
		public void DrawerListsTheVehicleAddVehicleTheMenuAndTheOwner ()
		{
			using var app = AppOnDevice.Home ("Pico", out _);
			app.Run ("menu home");
			app.Run ("tap manageProfileImgButton");
			app.Run ("tab user_profile_tabs 1");
			app.Run ("type userOwnerNameEditText Asha Rao");
			app.Run ("type userAddressTextInputEditText 4 Lake Road");
			Assert.Contains ("toast: Your information has been saved.", app.Run ("tap userProfileSaveChangesBtn"));

			// The drawer is opened again after saving so that it shows the owner name just stored.
			string drawer = app.Run ("menu home");
			Assert.Contains ("#ownerNameTextView \"Asha Rao\"", drawer);
			Assert.Contains ("#vehicleText \"Pico\" [bold]", drawer);
			// Only the text after #navigationDrawerList is scanned, so the header's owner and
			// vehicle texts are not counted as rows. The optional id group matches rows with or
			// without an id.
			var rows = Regex.Matches (drawer.Substring (drawer.IndexOf ("#navigationDrawerList")), "TextView (?:#\\w+ )?\"([^\"]*)\"").Select (m => m.Groups [1].Value);
			Assert.Equal (new [] { "Pico", "Add Vehicle", "Quick Guide", "Visual Guide", "Warnings and Indicators", "Owner Manual",
				"Settings", "App Tour", "About the App", "Contact Us" }, rows);
		}
	}
}
