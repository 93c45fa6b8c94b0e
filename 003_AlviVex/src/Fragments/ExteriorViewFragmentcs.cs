/*
 * Shows an exterior view by loading a local index.html page into a WebView with JavaScript turned
 * on. The page's folder is the app's Personal folder followed by two FrameworkConstants segments.
 * The nested HelloWebViewClient keeps any navigation it is asked about inside the same WebView.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AlviVex.Utils;
using Square.Picasso;
using Android.Webkit;

namespace AlviVex.Fragments{
    class ExteriorViewFragmentcs : Android.Support.V4.App.Fragment
    {
        private WebView _imgExteriorView;
        public RotateClassExterior anim;
        
        public static Android.Support.V4.App.Fragment newInstance(Android.Content.Context context)
        {
            return new ExteriorViewFragmentcs();
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                Bundle savedInstanceState)
        {
            var view = (ViewGroup)inflater.Inflate(Resource.Layout.ExteriorViewLayout_firstscreen, container, false);
            _imgExteriorView = view.FindViewById<WebView>(Resource.Id.imgExteriorView);
            _imgExteriorView.Settings.JavaScriptEnabled = true;
            // The parts are joined with plain string concatenation and no separator, so each
            // constant must supply its own leading slash. For example, a Personal folder of
            // /data/files gives /data/files + Package_PATH + EXTERIOR_WEBVIEW.
            string PackageFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + FrameworkConstants.Package_PATH +FrameworkConstants.EXTERIOR_WEBVIEW;

           

            // JavaScript is enabled before this load so scripts in the page can run once
            // index.html opens from that folder.
            _imgExteriorView.LoadUrl("file:///"+ PackageFilePath +"/index.html");
           


            return view;

         
        }

        public class HelloWebViewClient : WebViewClient
        {
            /// <summary>
            /// Returning true tells the WebView that the app handled the navigation, and the URL is
            /// loaded in this same view.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                view.LoadUrl(url);
                return true;
            }
        }
      
    }
}
