// Stand-in for the support library's ContextCompat and FileProvider (Xamarin shapes): colours from the app's resources; content URIs for files.
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Content {

	[Register ("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object {
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);
		public static Android.Graphics.Drawables.Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id);
	}

	[Register ("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
	public partial class FileProvider : Java.Lang.Object {

		// content://<authority>/root/<absolute path>, the URI a provider whose paths allow the whole file system gives.
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
			=> Android.Net.Uri.Parse ("content://" + authority + "/root" + string.Join ("/", file.CanonicalPath.Split ('/').Select (System.Uri.EscapeDataString)));
	}
}
