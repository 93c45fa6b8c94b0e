/*
 * Drives the app on a device through text commands and checks the screen text each command
 * returns. It covers the drawer's Settings, About, App Tour and Contact Us rows, and the messages
 * that other apps send to the app's service. Every test starts from Home on the Pico vehicle.
 * FromDrawer opens the drawer and checks that the row is listed before tapping it.
 */
using Xunit;

namespace AlviVex.Tests {
	// Settings, about, the tour again, Contact Us and what other apps send the service.
	[Collection ("device")]
	public class SettingsAndServiceTests {
		static AppOnDevice Home () => AppOnDevice.Home ("Pico", out _);

		// A drawer row by its text.
		static string FromDrawer (AppOnDevice app, string row)
		{
			// Fails at once if the drawer does not list the row, so a failure names the missing
			// row instead of showing up later as a failed tap.
			Assert.Contains ("#settingsItemText \"" + row + "\"", app.Run ("menu home"));
			return app.Run ("tap \"" + row + "\"");
		}

		[Fact]
		public void SettingsKeepsTheCheckboxAndOpensTheTtsSettings ()
		{
			using var app = Home ();
			Assert.Contains ("CheckBox #chkSetting \"Read aloud\" [checked]", FromDrawer (app, "Settings"));
			// Unticking must persist: after the restart below, the box is found again without
			// [checked].
			Assert.DoesNotContain ("[checked]", app.Run ("check chkSetting"));
			Assert.Contains ("intent to another app: Intent { act=com.android.settings.TTS_SETTINGS }", app.Run ("tap tvSettingPage"));
			// The screen that the restart returns is handed to CloseSearch before the drawer is
			// opened again.
			app.CloseSearch (app.Restart ());
			string again = FromDrawer (app, "Settings");
			Assert.Contains ("CheckBox #chkSetting", again);
			Assert.DoesNotContain ("[checked]", again);
		}

		[Fact]
		public void AboutShowsTheManifestsVersion ()
		{
			using var app = Home ();
			Assert.Contains ("TextView #tvVersion \"Version 1.0\"", FromDrawer (app, "About the App"));
		}

		[Fact]
		public void TheTourAgainEndsOnHome ()
		{
			using var app = Home ();
			Assert.Contains ("ViewPager #viewpager page 0 of 5", FromDrawer (app, "App Tour"));
			// Page 4 is the last of the five pages, 0 to 4, and btn_close on that page must lead
			// back Home.
			app.Run ("item viewpager 4");
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", app.Run ("tap btn_close"));
		}

		[Fact]
		public void ContactUsShowsItsText ()
		{
			using var app = Home ();
			Assert.Contains ("TextView \"Contact your dealer or the customer care centre", FromDrawer (app, "Contact Us"));
		}

		[Fact]
		public void OtherAppsSearchOpenAPageAndOpenTheApp ()
		{
			using var app = Home ();
			const string send = "message TSMAPIService TSMAPIAction=android.intent.action.";
			Assert.Contains ("#search_result_content_heading_textview \"Checking the engine oil\"", app.Run (send + "ACTION_KEYWORD_SEARCH SearchText=oil"));
			string page = app.Run (send + "ACTION_OPEN_DETAIL_PAGE ContentID=101");
			Assert.StartsWith ("KYCHomeActivity \"Tyre Pressure\"", page);
			Assert.Contains ("#detailmanual_Title \"Tyre pressure", page);
			string open = app.Run (send + "ACTION_OPEN_APP");
			Assert.StartsWith ("KYCHomeActivity \"Pico\"", open);
			// Opening the app from the service must go through the setup and splash activities,
			// which the output lists as passed.
			Assert.Contains ("passed: RENTELIOSetupActivity, SplashActivity", open);
		}
	}
}
