using System;
using System.IO;
using AlviVex.Utils;
using Xunit;

namespace AlviVex.Tests {
	public class KYCUtilitiesTests {
		[Theory]
		[InlineData ("KA01AB1234", true, false)]
		[InlineData ("KA-01#AB", false, true)]
		public void RegistrationTextIsAlphanumericOrHasSpecialCharacters (string text, bool alphanumeric, bool special) {
			Assert.Equal (alphanumeric, KYCUtilities.isAlphanumeric (text));
			Assert.Equal (special, KYCUtilities.isSpecialCharacter (text));
		}

		[Theory]
		[InlineData ("owner.name+car@mail.example.com", true)]
		[InlineData ("owner@localhost", false)]
		public void EmailAddressNeedsNameAtAndDottedDomain (string email, bool valid) {
			Assert.Equal (valid, KYCUtilities.isValidEmailAddress (email));
		}

		[Fact]
		public void PickedDateIsShownInTheFormTheExpiryCheckReads () {
			string future = KYCUtilities.Change_to_date_yymmdd (new DateTime (2031, 3, 5));
			Assert.Equal ("05/03/2031", future);
			Assert.True (KiteUtilities.isValidDate (future));
			Assert.False (KiteUtilities.isValidDate (KYCUtilities.Change_to_date_yymmdd (DateTime.Today.AddDays (-1))));
		}

		[Fact]
		public void SearchTextLosesLikeWildcardsButKeepsQuotes () {
			Assert.Equal ("driver's 50off", KYCUtilities.managingDBEscapeCharacter ("driver's 50%_off"));
		}

		// The check reads the free space of the app's Personal folder (on a device its files/ folder, here the temp folder);
		// the server's FileSize is in KB: a package a GB larger than that does not fit.
		[Fact]
		public void StorageCheckReadsThePackageSizeInKB () {
			Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", Path.GetTempPath ());
			long freeKB = new DriveInfo (Path.GetTempPath ()).AvailableFreeSpace / 1024;
			Assert.False (KYCUtilities.getAvailableSpaceInGB (freeKB + 1024 * 1024));
		}
	}
}
