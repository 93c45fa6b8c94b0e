// Stand-in for the HtmlTextView library's org.sufficientlysecure.htmltextview.HtmlTextView (Xamarin binding shape): a TextView.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Org.Sufficientlysecure.Htmltextview {

	[Register ("org/sufficientlysecure/htmltextview/HtmlTextView", DoNotGenerateAcw = true)]
	public partial class HtmlTextView : TextView {
		public HtmlTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
