using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using AlviVex.Utils;
using Xunit;

namespace AlviVex.Tests {
	public class KYCUtilitiesTests : IDisposable {
		readonly string root = Path.Combine (Path.GetTempPath (), "kyc-" + Guid.NewGuid ().ToString ("N"));

		public void Dispose () {
			if (Directory.Exists (root))
				Directory.Delete (root, true);
		}

		string Write (string relative, string text) {
			string path = Path.Combine (root, relative);
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			File.WriteAllText (path, text);
			return path;
		}

		[Theory]
		[InlineData ("KA01AB1234", true, false)]
		[InlineData ("KA 01 AB", false, false)]
		[InlineData ("KA-01#AB", false, true)]
		public void RegistrationTextIsAlphanumericOrHasSpecialCharacters (string text, bool alphanumeric, bool special) {
			Assert.Equal (alphanumeric, KYCUtilities.isAlphanumeric (text));
			Assert.Equal (special, KYCUtilities.isSpecialCharacter (text));
		}

		[Theory]
		[InlineData ("owner.name+car@mail.example.com", true)]
		[InlineData ("owner@localhost", false)]
		[InlineData ("owner name@example.com", false)]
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
		public void RecentSearchTimeIsStoredSortable () {
			string stored = KYCUtilities.convertDataTimeBaseFormat (new Java.Util.Date ());
			DateTime parsed = DateTime.ParseExact (stored, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			Assert.InRange ((DateTime.Now - parsed).TotalSeconds, -1, 60);
		}

		[Fact]
		public void SearchTextLosesLikeWildcardsButKeepsQuotes () {
			Assert.Equal ("driver's seat", KYCUtilities.managingDBEscapeCharacter ("driver's seat"));
			Assert.Equal ("50off", KYCUtilities.managingDBEscapeCharacter ("50%_off"));
		}

		[Fact]
		public void PackageFolderIsCopiedOverTempThenDeleted () {
			Write ("assets/json/a.json", "new");
			Write ("temp/assets/json/a.json", "old");
			Write ("temp/assets/json/keep.json", "kept");
			string assets = Path.Combine (root, "assets") + "/";

			KYCUtilities.copyFileOrDirectory (assets, Path.Combine (root, "temp") + "/");
			Assert.Equal ("new", File.ReadAllText (Path.Combine (root, "temp/assets/json/a.json")));
			Assert.True (File.Exists (Path.Combine (root, "temp/assets/json/keep.json")));

			KYCUtilities.deleteFilesFromDirectory (new Java.IO.File (assets));
			Assert.False (Directory.Exists (assets));

			KYCUtilities.copyDirectory (new Java.IO.File (Path.Combine (root, "temp") + "/"), new Java.IO.File (root));
			Assert.Equal ("kept", File.ReadAllText (Path.Combine (root, "assets/json/keep.json")));
		}

		[Fact]
		public void ZipKeepsTheFolderNameAsItsRoot () {
			Write ("assets/json/a.json", "{}");
			Write ("assets/images/b.png", "png");

			KYCUtilities.zip (Path.Combine (root, "assets") + "/", Path.Combine (root, "zip") + "/", "Model.zip");

			using (ZipArchive archive = System.IO.Compression.ZipFile.OpenRead (Path.Combine (root, "zip", "Model.zip")))
				Assert.Equal (new [] { "assets/images/b.png", "assets/json/a.json" }, archive.Entries.Select (e => e.FullName).OrderBy (n => n, StringComparer.Ordinal));
		}
	}
}
