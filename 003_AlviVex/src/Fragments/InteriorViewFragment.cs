/*
 * Shows a locally stored HTML page in a WebView with JavaScript enabled. The page path is the
 * app's personal folder joined with two framework constants, plus "index.html", and it is loaded
 * when the fragment builds its view. Instances come from a static factory that ignores its context
 * argument.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using AlviVex.Utils;

namespace AlviVex.Fragments
{
    class InteriorViewFragment : Fragment
    {
        private WebView _imgExteriorView;
        public RotateClassInterior anim;
        public static Fragment newInstance(Context context)
        {
            var fragment = new InteriorViewFragment();
            return fragment;
        }

        /// <summary>
        /// Loads each requested URL into the same WebView and returns true, so the app handles the
        /// navigation itself.
        /// </summary>
        public class HelloWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                view.LoadUrl(url);
                return true;
            }
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is not attached here because the fragment manager attaches the returned
            // view.
            var view = (ViewGroup)inflater.Inflate(Resource.Layout.exterior_view_layout, container, false);

            _imgExteriorView = view.FindViewById<WebView>(Resource.Id.img_exterior_view);
            _imgExteriorView.Settings.JavaScriptEnabled = true;

            // The folder is the app's personal folder, then the package path, then the interior
            // web view folder.
            string SdCardPath_config = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + FrameworkConstants.Package_PATH + FrameworkConstants.INTERIOR_WEBVIEW;
            _imgExteriorView.LoadUrl("file:///" + SdCardPath_config + "/index.html");

            return view;
        }
    }
}
