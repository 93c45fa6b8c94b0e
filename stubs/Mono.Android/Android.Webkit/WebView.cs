// Stand-in for Android's android.webkit WebView, WebViewClient and WebSettings (Xamarin.Android shape): keeps the page it is given; nothing is rendered.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : AbsoluteLayout {
		/// <summary>
		/// The WebView only records what it is told to load, and ClearCache does nothing here,
		/// whereas Android's clears the resource cache.
		/// </summary>
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url { get; private set; }
		// The HTML given through LoadData, so the screen can show its text.
		internal string Data { get; private set; }

		public void LoadUrl (string url)
		{
			Url = url;
			Data = null;
		}

		public void LoadData (string data, string mimeType, string encoding) => LoadDataWithBaseURL (null, data, mimeType, encoding, null);

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = string.IsNullOrEmpty (baseUrl) ? "about:blank" : baseUrl;
			Data = data;
		}

		public void ClearCache (bool includeDiskFiles) { }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object {
		public WebViewClient () { }
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object {
		internal WebSettings () { }
		public bool JavaScriptEnabled { get; set; }
		public bool AllowFileAccess { get; set; } = true;
		public bool AllowContentAccess { get; set; } = true;
		public bool AllowUniversalAccessFromFileURLs { get; set; }
	}
}

namespace Android.Widget {
	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public partial class AbsoluteLayout : ViewGroup {
		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsoluteLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
