// Stand-in for Square's Picasso image loader (Xamarin binding shape, 2.5 API): loads a file or URL into an ImageView, which then
// names the image; the placeholder shows meanwhile and stays when loading fails.
using System;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Square.Picasso {

	[Register ("com/squareup/picasso/Callback", "", "Square.Picasso.ICallbackInvoker")]
	public partial interface ICallback : IJavaObject {
		void OnError ();
		void OnSuccess ();
	}

	[Register ("com/squareup/picasso/Picasso", DoNotGenerateAcw = true)]
	public partial class Picasso : Java.Lang.Object {

		static Picasso singleton;
		internal static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds (20) };

		internal readonly Context context;

		Picasso (Context context) { this.context = context; }

		public static Picasso With (Context context) => singleton ??= new Picasso (context.ApplicationContext ?? context);

		public RequestCreator Load (Java.IO.File file) => new RequestCreator (this, file == null ? null : "file://" + file.AbsolutePath);

		// As Picasso parses the string as a URI: file://, http:// and https:// load; a path without a scheme fails.
		public RequestCreator Load (string path)
		{
			if (path != null && path.Trim ().Length == 0)
				throw new Java.Lang.IllegalArgumentException ("Path must not be empty.");
			return new RequestCreator (this, path);
		}
	}

	[Register ("com/squareup/picasso/RequestCreator", DoNotGenerateAcw = true)]
	public partial class RequestCreator : Java.Lang.Object {

		readonly Picasso picasso;
		readonly string uri;
		int placeholder;

		internal RequestCreator (Picasso picasso, string uri) { this.picasso = picasso; this.uri = uri; }

		public RequestCreator Placeholder (int placeholderResId) { placeholder = placeholderResId; return this; }

		public void Into (ImageView target) => Into (target, null);

		// The callback hears whether the image loaded, once it has (a URL's fetch ends on the main loop).
		public void Into (ImageView target, ICallback callback)
		{
			if (target == null)
				throw new Java.Lang.IllegalArgumentException ("Target must not be null.");
			if (placeholder != 0)
				target.SetImageResource (placeholder);
			else
				target.SetImageDrawable (null);
			if (uri == null)
				return;
			if (uri.StartsWith ("file://", StringComparison.Ordinal)) {
				var bitmap = BitmapFactory.DecodeFile (Uri.UnescapeDataString (uri.Substring (7)));
				if (bitmap != null)
					target.SetImageDrawable (new BitmapDrawable (picasso.context.Resources, bitmap));
				if (bitmap != null) callback?.OnSuccess (); else callback?.OnError ();
			} else if (uri.StartsWith ("http://", StringComparison.OrdinalIgnoreCase) || uri.StartsWith ("https://", StringComparison.OrdinalIgnoreCase))
				new Fetch (uri, target, callback).Execute ();
			else
				callback?.OnError ();
		}

		// A URL is fetched on a worker; on success the view's image is the one at that URL (named by it).
		sealed class Fetch : AsyncTask {
			readonly string url;
			readonly ImageView target;
			readonly ICallback callback;

			public Fetch (string url, ImageView target, ICallback callback) { this.url = url; this.target = target; this.callback = callback; }

			protected override Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params)
			{
				try {
					using var response = Picasso.Http.GetAsync (url).GetAwaiter ().GetResult ();
					return response.IsSuccessStatusCode && response.Content.ReadAsByteArrayAsync ().GetAwaiter ().GetResult ().Length > 0;
				} catch (Exception) {
					return false;
				}
			}

			protected override void OnPostExecute (Java.Lang.Object result)
			{
				if (result is Java.Lang.Boolean ok && ok.BooleanValue ()) {
					target.SetImageURI (Android.Net.Uri.Parse (url));
					callback?.OnSuccess ();
				} else
					callback?.OnError ();
			}
		}
	}
}
