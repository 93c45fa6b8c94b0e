/*
 * Walks the visual guide, the 360° view, the home links, the PDFs and the profile on devices
 * copied from a finished first download. Each step reads the screen dump for the views, images and
 * outgoing intents the app should produce. The local Home helper runs the shared setup and closes
 * the search overlay, so every test starts from the tiles. Each test disposes its device through
 * using, which deletes its folder.
 */
using Xunit;

namespace AlviVex.Tests {
	// Visual guide, 360° view, home links, PDFs and the user profile, from the app's start.
	[Collection ("device")]
	public class GuideAndProfileTests {

		// Home, with the search screen the toolbar's search view opens closed by a touch on it.
		static AppOnDevice Home (string vehicle)
		{
			// AppOnDevice.Home has already checked the home screen; the extra screen command reads
			// it again so the overlay check sees the current state.
			var app = AppOnDevice.Home (vehicle, out _);
			Assert.Contains ("#rl_quickguide", app.CloseSearch (app.Run ("screen")));
			return app;
		}

		[Fact]
		public void VisualGuideTabsPerInfotainmentZoomsASectionAndItsHotspotOpensThePage ()
		{
			// The Terra device made by Downloaded took infotainment row 0.
			using var app = Home ("Terra");
			string guide = app.Run ("tap Explore");
			Assert.Contains ("TabLayout #tablayout tabs: *Cockpit\n", guide);      // Touchscreen is for Touch10; this device chose Audio7
			Assert.Contains ("#ivVisual <cockpit_full.png>", guide);

			// The section marker has no id or text, so it is tapped by its drawable name.
			string zoomed = app.Run ("tap \"<drawable/circle_arealines_handler>\"");
			Assert.Contains ("ImageView <cockpit_console.png>", zoomed);
			Assert.Contains ("Button \"1\"", zoomed);
			// The zoomed section shows numbered hotspot buttons and no instruction text, and it
			// names the hotspot under the list.
			Assert.DoesNotContain ("#tv_instruction_text", zoomed);
			Assert.Contains ("#hotspot_content_tv \"Terrain mode knob\"", zoomed);

			// Hotspot 2 opens a popup whose title, message and reference image come from the
			// package; Know more then opens the linked manual page.
			string popup = app.Run ("tap \"2\"");
			Assert.Contains ("#title \"Terrain mode knob\"", popup);
			Assert.Contains ("#message \"Turn to match the road surface.\"", popup);
			Assert.Contains ("#imageView <ref_terrain.png>", popup);
			Assert.Contains ("#detailmanual_Title \"Terrain modes", app.Run ("tap \"Know more\""));

			// Back from the manual page returns to the zoomed section.
			Assert.Contains ("#hotspot_content_tv \"Hazard warning switch\"", app.Run ("back"));
			// Zoom out goes back to the full cockpit image.
			Assert.Contains ("#ivVisual <cockpit_full.png>", app.Run ("tap ibZoomOut"));
		}

		[Fact]
		public void VirtualTourLoadsThePackagesPagesAndASwipeStepsTheColourFrames ()
		{
			using var app = Home ("Pico");
			// The 360° screen loads both index_1 pages from the app's files folder; the landscape
			// button opens the plain index page in a separate activity.
			string tour = app.Run ("tap \"360° View\"");
			Assert.StartsWith ("KYCHomeActivity \"360° View\"", tour);
			Assert.Contains ("/files/assets/web_exterior/index_1.html", tour);
			Assert.Contains ("/files/assets/web_interior/index_1.html", tour);
			string landscape = app.Run ("tap ivExteriorLandscape");
			Assert.StartsWith ("ModelCategoryActivity", landscape);
			Assert.Contains ("/files/assets/web_exterior/index.html", landscape);
			app.Run ("back");

			string colours = app.Run ("tap txt_colourizer");
			// The colour screen reads its count and names from the package; the first swatch is
			// Lagoon Blue with frame 0 of set color_1.
			Assert.Contains ("#tvMainColor \"SELLANEX Pico is available in 2 unique colors\"", colours);
			Assert.Contains ("#color_iv <pearl_white.png>", colours);
			Assert.Contains ("#tvColorName \"Lagoon Blue\"", colours);
			Assert.Contains ("#exterior_imageView <color_1_0.png>", colours);
			// A right swipe must move the exterior away from frame 0. Only the set prefix is
			// checked, so the test asserts just that the frame changed within color_1.
			string swiped = app.Run ("swipe exterior_imageView right");
			Assert.Contains ("#exterior_imageView <color_1_", swiped);
			Assert.DoesNotContain ("<color_1_0.png>", swiped);

			// Tapping the other swatch switches both the name and the frame set, from color_1 to
			// color_2.
			string white = app.Run ("tap \"<pearl_white.png>\"");
			Assert.Contains ("#tvColorName \"Pearl White\"", white);
			Assert.Contains ("#exterior_imageView <color_2_0.png>", white);
		}

		[Fact]
		public void PromotionalVideoAndWebArSendTheirIntents ()
		{
			using var app = Home ("Terra");
			// The device shows each intent sent to another app; the test matches its action, its
			// data and, for Web AR, the target package.
			Assert.Contains ("intent to another app: Intent { act=android.intent.action.VIEW dat=https://media.alvi.example/terra/promo.mp4 }", app.Run ("tap \"Meet the Alvi Terra\""));
			Assert.Contains ("intent to another app: Intent { act=android.intent.action.VIEW dat=https://ar.alvi.example/terra/index.html pkg=com.android.chrome }", app.Run ("tap \"Web AR\""));
		}

		[Fact]
		public void OwnersManualAndInfotainmentPdfOpenThroughTheirIntent ()
		{
			using var app = Home ("Pico");
			app.Run ("menu home");
			Assert.Matches ("intent to another app: Intent \\{ act=android.intent.action.VIEW dat=content://com.example.knowyourcar/\\S*/files/assets/pdf/Owners_Manual.pdf typ=application/pdf \\}", app.Run ("tap \"Owner Manual\""));

			// From home, the visual guide path leads to a page whose full-manual link opens the
			// infotainment PDF for this package's Audio5 folder.
			app.Run ("tap Explore");
			app.Run ("tap \"<drawable/circle_arealines_handler>\"");
			app.Run ("tap \"2\"");
			Assert.Contains ("#ttsfullmanuallink", app.Run ("tap \"Know more\""));
			Assert.Matches ("dat=content://com.example.knowyourcar/\\S*/files/assets/pdf/Infotainment_Manual_Audio5.pdf typ=application/pdf", app.Run ("tap ttsfullmanuallink"));
		}

		[Fact]
		public void ProfileValidatesSavesShowsAgainAndItsRemindersNotify ()
		{
			using var app = Home ("Pico");
			app.Run ("menu home");
			Assert.Contains ("#user_profile_tabs tabs: *VEHICLE INFORMATION | USER INFORMATION", app.Run ("tap manageProfileImgButton"));
			// Every field except the model number is filled, so the first Save fails on that one
			// field alone.
			app.Run ("type registration_number MH12AB1234");
			app.Run ("type vin_number MA1TA2B3C4D567890");
			app.Run ("item spinner_year 2");
			// Each date picker is confirmed with its positive button, which accepts the date it
			// offers.
			app.Run ("tap warrantyInfo_select_date");
			app.Run ("dialog positive");
			app.Run ("type insurancePolicy_number POL778899");
			app.Run ("tap insurancePolicyExpiry_date");
			app.Run ("dialog positive");
			app.Run ("check reminder_checkbox");
			Assert.Contains ("toast: Invalid inputs.", app.Run ("tap Save"));      // the model number is required
			app.Run ("type vehicleModel_number PicoXZ");
			string saved = app.Run ("tap Save");
			Assert.Contains ("toast: Your information has been saved.", saved);
			// Saving with the reminder checked sets an alarm, and two minutes of device time later
			// its notification shows under id 5566.
			Assert.Contains ("alarm set:", saved);
			Assert.Contains ("notification 5566: Insurance policy reminder: Your insurance policy expires soon.", app.Run ("clock +2m"));

			app.Run ("tab user_profile_tabs 1");
			app.Run ("type userOwnerNameEditText Asha Rao");
			app.Run ("type userContactNumberEditText +91 9876543210");
			app.Run ("type userEmailIdEditText asha.example.com");
			app.Run ("tap userValidTillTextView");
			app.Run ("dialog positive");
			app.Run ("check userDlNoCheckBox");
			// The badly formed address stays in its field with an error, and the form is not
			// saved.
			Assert.Contains ("#userEmailIdEditText \"asha.example.com\" [error: Enter a valid e-mail address.]", app.Run ("tap userProfileSaveChangesBtn"));
			app.Run ("type userEmailIdEditText asha@example.com");
			string home = app.Run ("tap userProfileSaveChangesBtn");
			Assert.Contains ("toast: Your information has been saved.", home);
			Assert.Contains ("#rl_quickguide", app.CloseSearch (home));      // the app starts home again
			Assert.Contains ("notification 5566: Driving licence reminder: Your driving licence expires soon.", app.Run ("clock +2m"));
			string nextDay = app.Run ("clock +1d");      // each reminder keeps its own alarm
			Assert.Contains ("Insurance policy reminder", nextDay);
			Assert.Contains ("Driving licence reminder", nextDay);

			// Reopening the drawer and both profile tabs must show the saved values and both
			// checked reminders again.
			Assert.Contains ("#ownerNameTextView \"Asha Rao\"", app.Run ("menu home"));
			string vehicle = app.Run ("tap manageProfileImgButton");
			Assert.Contains ("#vehicleModel_number \"PicoXZ\"", vehicle);
			Assert.Contains ("#insurancePolicy_number \"POL778899\"", vehicle);
			Assert.Contains ("#reminder_checkbox \"Remind me before the policy expires\" [checked]", vehicle);
			string user = app.Run ("tab user_profile_tabs 1");
			Assert.Contains ("#userEmailIdEditText \"asha@example.com\"", user);
			Assert.Contains ("#userDlNoCheckBox \"Remind me before the licence expires\" [checked]", user);

		}
	}
}
