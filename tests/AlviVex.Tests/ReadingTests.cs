/*
 * Exercises reading the Pico manual after its first download: the quick guide, detail pages,
 * bookmarks, read-aloud, warning lights, tips and search. Expected lists come from the JSON
 * package the server serves, read through Json and Read. They are compared with the texts that
 * Texts pulls out of the screen dump. HomeShown gives the tile screen, while Home leaves the
 * search overlay open for the tests that type into it. Each test works on its own copy of the
 * download, so bookmarks and the emptied tips table stay in that test.
 */
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

namespace AlviVex.Tests {
	// Reading the manual on a device through the first download of Pico.
	[Collection ("device")]
	public class ReadingTests {
		/// <summary>
		/// The package folder is resolved once from the server's data folder; these must be the
		/// same files the app downloaded.
		/// </summary>
		static readonly string Json = Path.Combine (AppOnDevice.Server.Assets ("Pico"), "json");

		/// <summary>
		/// Path parts are joined under the json folder; for example Read ("Tips",
		/// "useful_tips.json") parses json/Tips/useful_tips.json.
		/// </summary>
		static JsonElement Read (params string [] path) => JsonDocument.Parse (File.ReadAllText (Path.Combine (Json, Path.Combine (path)))).RootElement;

		// The texts of the views #id on a screen, in order.
		static string [] Texts (string screen, string id) => Regex.Matches (screen, "#" + id + " \"([^\"]*)\"").Select (m => m.Groups [1].Value).ToArray ();

		// Home after the first download; the app's search screen, which its SearchView opens when the toolbar shows it, is left open.
		static AppOnDevice Home () => AppOnDevice.Home ("Pico", out _);

		// Home with the search screen closed by a touch on it, as a user would.
		static AppOnDevice HomeShown ()
		{
			var app = Home ();
			// The overlay shows only when the toolbar attaches the search view; if it is absent,
			// the tiles are already on screen.
			if (app.Run ("screen").Contains ("#searchUILayout"))
				Assert.Contains ("#rl_quickguide", app.Run ("tap searchUILayout"));
			return app;
		}

		[Fact]
		public void QuickGuideListsThePagesAToZWithThumbnailsAndFiltersTheBookmarked ()
		{
			using var app = HomeShown ();
			// Expected list is the Vehicle_Manual and Audio5 pages, leaving out ContentID "0",
			// sorted by Feature with ordinal comparison, so "Zone" comes before "air".
			var pages = Directory.GetFiles (Path.Combine (Json, "Vehicle_Manual")).Concat (Directory.GetFiles (Path.Combine (Json, "IVI_Manual", "Audio5")))
				.Select (f => JsonDocument.Parse (File.ReadAllText (f)).RootElement).Where (p => p.GetProperty ("ContentID").GetString () != "0")
				.OrderBy (p => p.GetProperty ("Feature").GetString (), System.StringComparer.Ordinal).ToList ();
			string list = app.Run ("tap rl_quickguide");
			Assert.StartsWith ("KYCHomeActivity \"Quick Guide\"", list);
			Assert.Equal (pages.Select (p => p.GetProperty ("Feature").GetString ()), Texts (list, "child_tv"));
			// Group headers are the distinct first letters of the sorted features; for example,
			// Airbags, Audio and Brakes give the headers A and B.
			Assert.Equal (pages.Select (p => p.GetProperty ("Feature").GetString () [0].ToString ()).Distinct (), Texts (list, "group_tv"));
			foreach (var p in pages)
				Assert.Contains ("#imageViewQuickGuide <" + p.GetProperty ("Image-Thumbnail").GetString () + ">", list);
			// #image_view marks a bookmarked row, so with nothing bookmarked it must not appear.
			Assert.DoesNotContain ("#image_view", list);

			// The FAB toggles a bookmarked-only filter: the first tap shows no rows and the empty
			// message, and the second brings back every page.
			string bookmarked = app.Run ("tap quickGuideFAB");
			Assert.Empty (Texts (bookmarked, "child_tv"));
			Assert.Contains ("\"No bookmarked pages.\"", bookmarked);
			Assert.Equal (pages.Count, Texts (app.Run ("tap quickGuideFAB"), "child_tv").Length);
		}

		[Fact]
		public void DetailPageShowsItsPartsOpensThePdfAndBookmarksWithTheStarFollowing ()
		{
			using var app = HomeShown ();
			app.Run ("tap rl_quickguide");
			// Group 3, child 0 of this package's list is Tyre Pressure.
			string page = app.Run ("child expandable_listView 3 0");
			Assert.StartsWith ("KYCHomeActivity \"Tyre Pressure\"", page);
			Assert.Contains ("#detailmanual_Title \"Tyre pressure", page);
			Assert.Contains ("#detailmanual_introduction \"The right pressure saves fuel", page);
			Assert.Contains ("#detailmanual_subtitle \"Checking the pressure", page);
			Assert.Contains ("ImageView <tyre_label.png>", page);
			Assert.Contains ("#imagecaption \"Tyre pressure label on the driver's door pillar\"", page);
			Assert.Contains ("#imagedescription \"Check the pressure when the tyres are cold", page);
			Assert.Equal (new [] { "Notes", "Warnings", "Maintenance Tips" }, Texts (page, "headingText"));
			Assert.Contains ("#dataText \"Pressures are for cold tyres: 2.3 bar front, 2.1 bar rear.\"", page);
			Assert.Matches ("intent to another app: .*VIEW dat=content://.*/assets/pdf/Owners_Manual.pdf typ=application/pdf", app.Run ("tap ttsfullmanuallink"));

			// The menu FAB has to be opened before the bookmark and read-aloud buttons can be
			// tapped.
			app.Run ("tap menu_fab");
			Assert.Contains ("snackbar: Bookmarked", app.Run ("tap bookmarkFAB"));
			// Two backs return to home, so opening the quick guide again rebuilds the list with
			// the new marker.
			app.Run ("back");
			app.Run ("back");
			Assert.Matches ("#child_tv \"Tyre Pressure\"\n *ImageView #image_view", app.Run ("tap rl_quickguide"));
			Assert.Contains ("#child_tv \"Tyre Pressure\"", app.Run ("tap quickGuideFAB"));

			// The filter is still on, so group 0, child 0 is the single bookmarked page, and the
			// star now removes that bookmark.
			app.Run ("child expandable_listView 0 0");
			app.Run ("tap menu_fab");
			Assert.Contains ("snackbar: Bookmark removed", app.Run ("tap bookmarkFAB"));
			app.Run ("back");
			app.Run ("back");
			Assert.DoesNotContain ("#image_view", app.Run ("tap rl_quickguide"));
		}

		[Fact]
		public void ReadAloudSpeaksThePageTipsAWarningLightAndAVisualGuidePopupAndPausesResumesStops ()
		{
			using var app = HomeShown ();
			app.Run ("tap rl_quickguide");
			app.Run ("child expandable_listView 3 0");
			app.Run ("tap menu_fab");
			// Reading starts with the title. Pause turns the label to Play, and 30 seconds of
			// device time bring no speech; Play then goes on with later text from the page.
			string reading = app.Run ("tap readaloudFAB");
			Assert.Contains ("[speak] Tyre pressure", reading);
			Assert.Contains ("#ttsstoptextbtn \"Pause\"", reading);
			Assert.Contains ("#ttsstoptextbtn \"Play\"", app.Run ("tap ttsstopbtn"));
			Assert.DoesNotContain ("[speak]", app.Run ("clock +30s"));
			Assert.Contains ("[speak] Check the pressure when the tyres are cold", app.Run ("tap ttsstopbtn"));
			// The text button stops reading: the control bar disappears and no speech follows.
			Assert.DoesNotContain ("#ttsstoptextbtn", app.Run ("tap ttsstoptextbtn"));
			Assert.DoesNotContain ("[speak]", app.Run ("clock +30s"));

			app.Run ("back");
			app.Run ("back");
			app.Run ("tap llBlockTips");
			// The tips read-aloud must speak every tip in the package file, and no line of the
			// dump may start with '!'.
			string tips = app.Run ("tap fab_button");
			foreach (var tip in Read ("Tips", "useful_tips.json").GetProperty ("UsefulTips").EnumerateArray ().SelectMany (c => c.GetProperty ("Tips").EnumerateArray ()))
				Assert.Contains ("[speak] " + tip.GetProperty ("Tip").GetString (), tips);
			Assert.DoesNotMatch ("(?m)^!", tips);

			app.Run ("back");
			app.Run ("tap rl_warning_indicator");
			// Row 1 of the warning lights is opened first; its audio button then speaks that
			// light's text.
			app.Run ("item rv_warning_indicator 1 llHead");
			Assert.Contains ("[speak] The oil pressure is too low\n", app.Run ("tap ivAudio"));

			app.Run ("back");
			app.Run ("tap btnVisual");
			app.Run ("tap \"<drawable/circle_arealines_handler>\"");
			// The first hotspot of the zoomed section speaks both its name and its message.
			app.Run ("item lvhotspots 0");
			string popup = app.Run ("tap ivPlay");
			Assert.Contains ("[speak] Hazard warning switch", popup);
			Assert.Contains ("[speak] Press to flash all direction indicators.", popup);
		}

		[Fact]
		public void WarningLightsListThePackageLightsAndOpenOneToItsDescription ()
		{
			using var app = HomeShown ();
			// The lights are taken in file order, which is the order the list must show.
			var lights = Read ("Telltale", "telltale_information.json").GetProperty ("telltaleItems").EnumerateArray ().ToList ();
			string list = app.Run ("tap rl_warning_indicator");
			Assert.StartsWith ("KYCHomeActivity \"Warnings & Indicators\"", list);
			Assert.Equal (lights.Select (l => l.GetProperty ("name").GetString ()), Texts (list, "tvTitle"));
			Assert.Contains ("#ivImage <" + lights [1].GetProperty ("imageName").GetString () + ">", list);
			// Descriptions stay hidden until a row is opened.
			Assert.DoesNotContain ("#tvDescription", list);

			string open = app.Run ("item rv_warning_indicator 1 llHead");
			Assert.Contains ("#ivMainImage <" + lights [1].GetProperty ("MainImageChange").GetString () + ">", open);
			// The expected description is the file's HTML with its tags stripped; literal
			// backslash-n pairs are removed from the screen text before the comparison.
			Assert.Equal (new [] { Regex.Replace (lights [1].GetProperty ("description").GetString (), "<[^>]*>", "") }, Texts (open, "tvDescription").Select (t => t.Replace ("\\n", "")));
		}

		[Fact]
		public void UsefulTipsAreGroupedUnderTheirCategories ()
		{
			using var app = HomeShown ();
			// Expected order is each category name followed by its tips, so a category with two
			// tips gives category, tip, tip.
			var expected = Read ("Tips", "useful_tips.json").GetProperty ("UsefulTips").EnumerateArray ()
				.SelectMany (c => new [] { c.GetProperty ("TipCategory").GetString () }.Concat (c.GetProperty ("Tips").EnumerateArray ().Select (t => t.GetProperty ("Tip").GetString ())));
			string tips = app.Run ("tap llBlockTips");
			Assert.StartsWith ("KYCHomeActivity \"Important Tips\"", tips);
			Assert.Equal (expected, Texts (tips, "tips_label"));

			// With no tips, the read-aloud button leaves no loading dialog over the screen.
			using (var db = new SqliteConnection ("Data Source=" + Path.Combine (app.Folder, "databases", "kyc_search_snapshot.db") + ";Pooling=False")) {
				db.Open ();
				var command = db.CreateCommand ();
				// The table is emptied under the running app (this connection is not read-only);
				// the tips screen is then reopened so it loads the empty table.
				command.CommandText = "delete from Useful_Tips_Table";
				command.ExecuteNonQuery ();
			}
			app.Run ("back");
			app.Run ("tap llBlockTips");
			Assert.DoesNotContain ("progress", app.Run ("tap fab_button"));
		}

		[Fact]
		public void SearchSuggestsFindsByCategoryOpensResultsRemembersAndFallsBackToThePdfs ()
		{
			using var app = Home ();
			// Typing shows the suggestions: a matching page title and the typed word itself.
			string suggestions = app.Run ("type action_search oil");
			Assert.Contains ("\"Engine Oil Level\"", suggestions);
			Assert.Contains ("#textView1 \"oil\"", suggestions);

			// Results are grouped under headings; for oil these are Videos, then Vehicle Manual.
			Assert.Equal (new [] { "Videos", "Vehicle Manual" }, Texts (app.Run ("submit action_search oil"), "search_heading_textview"));
			// An empty query afterwards lists the word submitted earlier with the history icon.
			Assert.Matches ("#historyDrawableIcon\n *TextView #textView1 \"oil\"", app.Run ("type action_search \"\""));

			// With no match, the screen offers links into the owner and infotainment PDFs instead.
			string none = app.Run ("submit action_search xyzzy");
			Assert.Contains ("\"No results found\"", none);
			Assert.Contains ("#owner_linkurl \"Owner Manual (open the PDF)\"", none);
			Assert.Contains ("/assets/pdf/Infotainment_Manual_Audio5.pdf typ=application/pdf", app.Run ("tap infotainment_linkurl"));

			// A result opens under the search screen (id 0: the warning lights); a touch on the search screen closes it.
			app.Run ("submit action_search warning");
			Assert.StartsWith ("KYCHomeActivity \"Warnings & Indicators\"", app.Run ("child expand_search_result 0 0"));
			app.Run ("submit action_search oil");
			// Group 1 has to be expanded before its child can be opened.
			app.Run ("group expand_search_result 1");
			Assert.StartsWith ("KYCHomeActivity \"Engine Oil Level\"", app.Run ("child expand_search_result 1 0"));
			// A touch on the search screen closes it and shows the page that was opened beneath
			// it.
			Assert.Contains ("#detailmanual_Title \"Checking the oil level", app.Run ("tap search_card_container"));
		}

		[Fact]
		public void BookmarksFromTheToolbarOnTheNextStartOpenAPage ()
		{
			using var app = HomeShown ();
			app.Run ("tap rl_quickguide");
			app.Run ("child expandable_listView 3 0");
			app.Run ("tap menu_fab");
			app.Run ("tap bookmarkFAB");

			// The bookmark was written into the device folder, so it survives the new start.
			app.Restart ();
			Assert.Contains ("#search_result_content_description_textview \"Checking and adjusting the tyre pressure.\"", app.Run ("submit action_search tyre"));      // bookmarking kept the page's short description
			app.Run ("menu action_bookmark");
			// The bookmarks list shows once the search screen that opened over it is closed by a
			// touch.
			string bookmarks = app.Run ("tap searchUILayout");
			Assert.StartsWith ("KYCHomeActivity \"Bookmarks\"", bookmarks);
			Assert.Equal (new [] { "Tyre Pressure" }, Texts (bookmarks, "child_tv"));
			// Child 0 0 of the bookmarks list opens the bookmarked detail page.
			string page = app.Run ("child expandable_quick_guide 0 0");
			Assert.StartsWith ("KYCHomeActivity \"Tyre Pressure\"", page);
			Assert.Contains ("#detailmanual_Title \"Tyre pressure", page);
		}
	}
}
