// Stand-in for java.net's URL, URLConnection and HttpURLConnection (Xamarin.Android shapes) over HttpClient: the request
// goes out when the response is first asked for, with the headers and body written before.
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
		public string Protocol => uri.Scheme;
		public string Host => uri.Host;
		public string Path => uri.AbsolutePath;
		public URLConnection OpenConnection () => new HttpURLConnection (this);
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
		public bool DoInput { get; set; } = true;
		public int ConnectTimeout { get; set; }
		public int ReadTimeout { get; set; }

		public void SetRequestProperty (string key, string value)
		{
			Request.Headers.Remove (key);
			if (!Request.Headers.TryAddWithoutValidation (key, value))
				Headers [key] = value;
		}
		internal readonly System.Collections.Generic.Dictionary<string, string> Headers = new System.Collections.Generic.Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);

		// The body to send; closing it does not lose what was written.
		public Stream OutputStream {
			get {
				if (!DoOutput) throw new Java.Net.ProtocolException ("cannot write to a URLConnection if doOutput=false - call setDoOutput(true)");
				return body ??= new KeptStream ();
			}
		}
		internal byte [] Body => body?.ToArray ();

		public abstract void Connect ();
		public abstract Stream InputStream { get; }

		sealed partial class KeptStream : MemoryStream {
			protected override void Dispose (bool disposing) { }
		}
	}

	[Register ("java/net/ProtocolException", DoNotGenerateAcw = true)]
	public partial class ProtocolException : Java.IO.IOException {
		public ProtocolException (string message) : base (message) { }
	}

	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public partial class HttpURLConnection : URLConnection {
		static readonly HttpClient client = new HttpClient ();
		HttpResponseMessage response;

		internal HttpURLConnection (URL url) : base (url) { }

		public string RequestMethod { get; set; } = "GET";

		public override void Connect ()
		{
			if (response != null) return;
			Request.Method = new HttpMethod (DoOutput && RequestMethod == "GET" ? "POST" : RequestMethod);
			if (Body != null) {
				Request.Content = new ByteArrayContent (Body);
				foreach (var h in Headers) Request.Content.Headers.TryAddWithoutValidation (h.Key, h.Value);
			}
			try {
				response = client.Send (Request);
			} catch (HttpRequestException e) {
				throw new Java.IO.IOException (e.Message);
			}
		}

		public int ResponseCode { get { Connect (); return (int) response.StatusCode; } }
		public string ResponseMessage { get { Connect (); return response.ReasonPhrase; } }
		public override Stream InputStream {
			get {
				Connect ();
				if ((int) response.StatusCode >= 400) throw new Java.IO.FileNotFoundException (Url.ToString ());
				return response.Content.ReadAsStream ();
			}
		}
		public Stream ErrorStream => response != null && (int) response.StatusCode >= 400 ? response.Content.ReadAsStream () : null;
		public void Disconnect () => response?.Dispose ();
	}
}
