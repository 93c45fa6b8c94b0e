/*
 * Shows two web views that load local index_1.html pages for the exterior and interior views, plus
 * two landscape images. Tapping an image records "Exterior" or "Interior" in the static FromScreen
 * and starts the matching category activity. HelloWebViewClient loads each requested URL in the
 * same view.
 */
using System;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;

using Android.Views;
using Android.Widget;
using Java.Lang;

using Android.Webkit;

using AlviVex.Activity;
using AlviVex.Utils;

using Android.App;

namespace AlviVex.Fragments
{
    internal class VirtualTourFragment : Android.Support.V4.App.Fragment
    {

        private Context mContext;
        private ImageView _imgExteriorView;
        private ImageView _imgInteriorView;
        private ImageView _ivExteriorLand;
        private ImageView _ivInteriorLand;
        public RotateClassInterior interior;
        private RotateClassExterior exterior;
        private WebView webExteriorView;
        private WebView webInteriorView;
        /// <summary>
        /// Static, so the value outlives this fragment; a tap sets it just before the matching
        /// activity starts.
        /// </summary>
        public static string FromScreen = "";
        public VirtualTourFragment() { }

        /// <summary>
        /// Returns a fresh fragment with no arguments; the context parameter is not passed on.
        /// </summary>
        public static  Android.Support.V4.App.Fragment newInstance(Context context)
        {

            return new VirtualTourFragment();
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            var view = (ViewGroup)inflater.Inflate(Resource.Layout.exterior_interior_viewer, container, false);

            mContext = Context;

            webExteriorView = (WebView)view.FindViewById(Resource.Id.webExteriorView);
            webInteriorView = (WebView)view.FindViewById(Resource.Id.webInteriorView);

            _ivExteriorLand = (ImageView)view.FindViewById(Resource.Id.ivExteriorLandscape);
            _ivInteriorLand = (ImageView)view.FindViewById(Resource.Id.ivInteriorLandscape);

            setWebViewIndex(webExteriorView, FrameworkConstants.EXTERIOR_WEBVIEW);
            setWebViewIndex(webInteriorView, FrameworkConstants.INTERIOR_WEBVIEW);

            _ivExteriorLand.Click += delegate {

                FromScreen = "Exterior";

                Intent i = new Intent(Activity, typeof(ModelCategoryActivity));
                StartActivity(i);

            };

            _ivInteriorLand.Click += delegate {

                FromScreen = "Interior";

                Intent i = new Intent(Activity, typeof(ModelCategoryActivityScrap));
                StartActivity(i);

            };

            return view;
        }

        private void setWebViewIndex(WebView webView,string Path)
        {

            string mPathRef = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + FrameworkConstants.Package_PATH+ Path;


            webView.Settings.JavaScriptEnabled = true;
            // Turns on JavaScript and file access but keeps universal access from file URLs off.
            webView.Settings.AllowUniversalAccessFromFileURLs = false;
            webView.Settings.AllowContentAccess = true;
            webView.Settings.AllowFileAccess = true;
            // Forces a garbage collection and clears the cache before each load, so the page is
            // read fresh from disk.
            GC.Collect();
            webView.ClearCache(true);
            webView.LoadUrl("file:///" + mPathRef + "/index_1.html");


        }

    }
    public class HelloWebViewClient : WebViewClient
    {
        /// <summary>
        /// Loading the URL here and returning true keeps every navigation inside the same WebView.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }
    }
}
