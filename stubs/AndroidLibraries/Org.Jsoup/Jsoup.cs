// Stand-in for the jsoup HTML library (Xamarin binding shape): Connect(url)...Get() fetches the page with HttpClient and parses it
// with AngleSharp; Document, Element and Elements answer over AngleSharp's DOM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Runtime;
using AngleSharp.Html.Parser;
using Org.Jsoup.Nodes;

namespace Org.Jsoup {

	[Register ("org/jsoup/Jsoup", DoNotGenerateAcw = true)]
	public partial class Jsoup : Java.Lang.Object {
		public static IConnection Connect (string url) => new HttpConnection (url);
	}

	[Register ("org/jsoup/Connection", "", "Org.Jsoup.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject {
		IConnection Timeout (int millis);
		IConnection UserAgent (string userAgent);
		IConnection Referrer (string referrer);
		Document Get ();
	}

	[Register ("org/jsoup/helper/HttpConnection", DoNotGenerateAcw = true)]
	sealed partial class HttpConnection : Java.Lang.Object, IConnection {
		readonly string url;
		int timeout = 30000;
		string userAgent, referrer;

		public HttpConnection (string url)
		{
			if (string.IsNullOrEmpty (url))
				throw new Java.Lang.IllegalArgumentException ("Must supply a valid URL");
			this.url = url;
		}

		public IConnection Timeout (int millis) { timeout = millis; return this; }
		public IConnection UserAgent (string userAgent) { this.userAgent = userAgent; return this; }
		public IConnection Referrer (string referrer) { this.referrer = referrer; return this; }

		// A page that is not there, or not HTML, throws, as jsoup's HttpStatusException and UnsupportedMimeTypeException do.
		public Document Get ()
		{
			using var http = new HttpClient { Timeout = timeout > 0 ? TimeSpan.FromMilliseconds (timeout) : System.Threading.Timeout.InfiniteTimeSpan };
			using var request = new HttpRequestMessage (HttpMethod.Get, url);
			if (userAgent != null)
				request.Headers.TryAddWithoutValidation ("User-Agent", userAgent);
			if (referrer != null)
				request.Headers.TryAddWithoutValidation ("Referer", referrer);
			try {
				using var response = http.Send (request);
				if (!response.IsSuccessStatusCode)
					throw new Java.IO.IOException ("HTTP error fetching URL. Status=" + (int) response.StatusCode + ", URL=" + url);
				var type = response.Content.Headers.ContentType?.MediaType;
				if (type != null && !type.StartsWith ("text/", StringComparison.OrdinalIgnoreCase) && !type.Contains ("xml"))
					throw new Java.IO.IOException ("Unhandled content type. Must be text/*, application/xml, or application/xhtml+xml. Mimetype=" + type + ", URL=" + url);
				using var stream = response.Content.ReadAsStream ();
				return new Document (new HtmlParser ().ParseDocument (stream));
			} catch (HttpRequestException e) {
				throw new Java.IO.IOException (e.Message);
			} catch (TaskCanceledException) {
				// jsoup reports a read timeout as java.net.SocketTimeoutException; here it is a
				// plain IOException with this message.
				throw new Java.IO.IOException ("Read timed out");
			}
		}
	}
}

namespace Org.Jsoup.Nodes {

	using AngleSharp.Dom;

	[Register ("org/jsoup/nodes/Element", DoNotGenerateAcw = true)]
	public partial class Element : Java.Lang.Object {
		internal readonly IElement element;

		internal Element (IElement element) { this.element = element; }

		// Elements whose own text (not their children's) contains the text, ignoring case; the element itself counts too.
		public Org.Jsoup.Select.Elements GetElementsContainingOwnText (string searchText)
		{
			var s = searchText.Trim ().ToLowerInvariant ();
			var all = new[] { element }.Concat (element.Descendants<IElement> ());
			return new Org.Jsoup.Select.Elements (all.Where (e => OwnText (e).ToLowerInvariant ().Contains (s)).Select (e => new Element (e)));
		}

		public Org.Jsoup.Select.Elements SiblingElements ()
			=> new Org.Jsoup.Select.Elements (element.ParentElement == null ? Enumerable.Empty<Element> () : element.ParentElement.Children.Where (c => c != element).Select (c => new Element (c)));

		// The text of the element and its children, with runs of white space as one space.
		public string Text () => Normal (element.TextContent);

		static string OwnText (IElement e) => Normal (string.Concat (e.ChildNodes.OfType<IText> ().Select (t => t.Data)));

		/// <summary>
		/// Text is built on TextContent, so it joins neighboring blocks without a space:
		/// &lt;p&gt;a&lt;/p&gt;&lt;p&gt;b&lt;/p&gt; gives ab. jsoup's text() puts a space between
		/// blocks and at br.
		/// </summary>
		static string Normal (string s) => Regex.Replace (s ?? "", @"\s+", " ").Trim ();
	}

	[Register ("org/jsoup/nodes/Document", DoNotGenerateAcw = true)]
	public partial class Document : Element {
		internal Document (IDocument document) : base (document.DocumentElement) { }
	}
}

namespace Org.Jsoup.Select {

	[Register ("org/jsoup/select/Elements", DoNotGenerateAcw = true)]
	public partial class Elements : Java.Lang.Object {
		readonly List<Element> items;

		internal Elements (IEnumerable<Element> items) { this.items = items.ToList (); }

		public int Size () => items.Count;
		public Element First () => items.Count > 0 ? items [0] : null;
	}
}
