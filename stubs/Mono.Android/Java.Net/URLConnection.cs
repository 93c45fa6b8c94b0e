// Stand-in for java.net's URL and URLConnection (Xamarin.Android shapes): a connection keeps the headers and body
// written to it.
using System;
using System.IO;
using System.Net.Http;
using Android.Runtime;

namespace Java.Net {

	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object {
		readonly Uri uri;
		public URL (string spec)
		{
			if (!Uri.TryCreate (spec, UriKind.Absolute, out uri))
				throw new MalformedURLException ("no protocol: " + spec);
		}
		public override string ToString () => uri.OriginalString;
	}

	// HttpURLConnection's response codes, as Xamarin names them.
	public enum HttpStatus { Ok = 200, Created = 201, Accepted = 202, NoContent = 204, MovedPerm = 301, MovedTemp = 302, NotModified = 304, BadRequest = 400, Unauthorized = 401, Forbidden = 403, NotFound = 404, InternalError = 500, Unavailable = 503 }

	[Register ("java/net/MalformedURLException", DoNotGenerateAcw = true)]
	public partial class MalformedURLException : Java.IO.IOException {
		public MalformedURLException (string message) : base (message) { }
	}

	[Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
	public abstract partial class URLConnection : Java.Lang.Object {
		internal readonly HttpRequestMessage Request;
		MemoryStream body;

		protected URLConnection (URL url) { Url = url; Request = new HttpRequestMessage (HttpMethod.Get, url.ToString ()); }

		public URL Url { get; }
		public bool DoOutput { get; set; }

		public void SetRequestProperty (string key, string value)
		{
			Request.Headers.Remove (key);
			if (!Request.Headers.TryAddWithoutValidation (key, value))
				Headers [key] = value;
		}
		internal readonly System.Collections.Generic.Dictionary<string, string> Headers = new System.Collections.Generic.Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);

		// The body to send; closing it does not lose what was written.
		public Stream OutputStream {
			// Request keeps the GET method here; Java's HttpURLConnection turns a GET into POST
			// once output is requested.
			get {
				if (!DoOutput) throw new Java.Net.ProtocolException ("cannot write to a URLConnection if doOutput=false - call setDoOutput(true)");
				return body ??= new KeptStream ();
			}
		}

		sealed partial class KeptStream : MemoryStream {
			protected override void Dispose (bool disposing) { }
		}
	}

	[Register ("java/net/ProtocolException", DoNotGenerateAcw = true)]
	public partial class ProtocolException : Java.IO.IOException {
		public ProtocolException (string message) : base (message) { }
	}
}
