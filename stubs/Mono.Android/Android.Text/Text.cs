// Stand-in for Android's android.text (Html, spans, editable text, TextUtils, TextWatcher) in Xamarin.Android's shape.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text {

	public enum SpanTypes { ExclusiveExclusive = 33 }

	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public partial interface ISpanned : ICharSequence {
	}

	[Register ("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
	public partial interface ISpannable : ISpanned {
		void SetSpan (Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags);
	}

	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public partial interface IEditable : ISpannable {
		IEditable Append (string text);
		IEditable Insert (int where, string text);
	}

	// Text with spans (what Html.FromHtml, SpannableString and an EditText's text are).
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public partial class SpannableStringBuilder : Java.Lang.Object, IEditable {
		readonly StringBuilder text;
		readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		public SpannableStringBuilder () : this ("") { }
		public SpannableStringBuilder (string text) { this.text = new StringBuilder (text ?? ""); }
		public SpannableStringBuilder (ICharSequence text) : this (text?.ToString ())
		{
			if (text is SpannableStringBuilder s)
				spans.AddRange (s.spans);
		}

		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		public override string ToString () => text.ToString ();

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			spans.RemoveAll (s => ReferenceEquals (s.What, what));
			spans.Add ((what, start, end, flags));
		}

		public IEditable Append (string value) => Replace (text.Length, text.Length, value);
		public IEditable Insert (int where, string value) => Replace (where, where, value);

		// Spans after the changed range move with the text, as Android's do.
		IEditable Replace (int st, int en, string value)
		{
			value ??= "";
			text.Remove (st, en - st).Insert (st, value);
			int delta = value.Length - (en - st);
			for (int i = 0; i < spans.Count; i++) {
				var s = spans [i];
				// The span flags are not consulted: text inserted right at a span's end always
				// widens it, so span (2,5) with "ab" inserted at 5 becomes (2,7), whereas Android
				// keeps an ExclusiveExclusive span at (2,5).
				spans [i] = (s.What, s.Start >= en ? s.Start + delta : System.Math.Min (s.Start, st + value.Length), s.End >= en ? s.End + delta : System.Math.Min (s.End, st + value.Length), s.Flags);
			}
			return this;
		}
	}

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public partial class SpannableString : SpannableStringBuilder {
		public SpannableString (string source) : base (source) { }
	}

	[Register ("android/text/Spannable$Factory", DoNotGenerateAcw = true)]
	public partial class SpannableFactory : Java.Lang.Object {
		public static SpannableFactory Instance { get; } = new SpannableFactory ();
		public ISpannable NewSpannable (string source) => new SpannableString (source);
	}

	public static partial class Selection {
		/// <summary>
		/// Empty body: the text gets no selection, while Android places the cursor by marking the
		/// index in the text's spans.
		/// </summary>
		public static void SetSelection (ISpannable text, int index) { }
	}

	public static partial class TextUtils {
		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
	}

	[Register ("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
	public partial interface ITextWatcher : IJavaObject {
		void AfterTextChanged (IEditable s);
		void BeforeTextChanged (ICharSequence s, int start, int count, int after);
		void OnTextChanged (ICharSequence s, int start, int before, int count);
	}

	public partial class TextChangedEventArgs : EventArgs {
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	// Html.FromHtml gives the text without tags: entities decoded, white space collapsed, <br> and blocks as line breaks;
	// a tag it does not know goes to the tag handler, which may edit the text made so far.
	[Register ("android/text/Html", DoNotGenerateAcw = true)]
	public partial class Html : Java.Lang.Object {

		[Register ("android/text/Html$TagHandler", "", "Android.Text.Html/ITagHandlerInvoker")]
		public partial interface ITagHandler : IJavaObject {
			void HandleTag (bool opening, string tag, IEditable output, Org.Xml.Sax.IXMLReader xmlReader);
		}

		[Register ("android/text/Html$ImageGetter", "", "Android.Text.Html/IImageGetterInvoker")]
		public partial interface IImageGetter : IJavaObject {
		}

		static readonly HashSet<string> inline = new HashSet<string> { "b", "strong", "i", "em", "cite", "dfn", "u", "ins", "a", "font", "span", "big", "small", "sub", "sup", "tt", "strike", "s", "del", "html", "body", "head" };
		static readonly HashSet<string> blocks = new HashSet<string> { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "blockquote" };
		static readonly Regex tokens = new Regex (@"<!--.*?-->|<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*?(/?)>|[^<]+|<", RegexOptions.Singleline);

		public static ISpanned FromHtml (string source) => FromHtml (source, null, null);

		/// <summary>
		/// The imageGetter is never called and the style tags add no spans, so the result is plain
		/// text; Android asks the getter for each &lt;img&gt; source and marks bold, italic, links
		/// and the like with spans.
		/// </summary>
		public static ISpanned FromHtml (string source, IImageGetter imageGetter, ITagHandler tagHandler)
		{
			var output = new SpannableStringBuilder ();
			foreach (Match m in tokens.Matches (source ?? "")) {
				if (m.Value.StartsWith ("<!--"))
					continue;
				if (!m.Groups [2].Success) {
					var t = Regex.Replace (WebUtility.HtmlDecode (m.Value), @"\s+", " ");
					if (t.StartsWith (" ") && (output.Length () == 0 || char.IsWhiteSpace (output.CharAt (output.Length () - 1))))
						t = t.Substring (1);
					output.Append (t);
					continue;
				}
				bool closing = m.Groups [1].Value == "/";
				var tag = m.Groups [2].Value.ToLowerInvariant ();
				if (tag == "br")
					output.Append ("\n");
				else if (blocks.Contains (tag))
					Paragraph (output);
				else if (tag == "img")
					output.Append ("\uFFFC");
				else if (!inline.Contains (tag)) {
					// The reader argument is always null here, whereas Android hands the handler
					// the parser's XMLReader.
					tagHandler?.HandleTag (!closing, tag, output, null);
					if (m.Groups [3].Value == "/")
						tagHandler?.HandleTag (false, tag, output, null);
				}
			}
			return output;
		}

		static void Paragraph (SpannableStringBuilder output)
		{
			int len = output.Length ();
			if (len == 0)
				return;
			int newlines = 0;
			while (newlines < 2 && len - newlines - 1 >= 0 && output.CharAt (len - newlines - 1) == '\n')
				newlines++;
			for (; newlines < 2; newlines++)
				output.Append ("\n");
		}
	}
}

namespace Org.Xml.Sax {
	[Register ("org/xml/sax/XMLReader", "", "Org.Xml.Sax.IXMLReaderInvoker")]
	public partial interface IXMLReader : IJavaObject {
	}
}
