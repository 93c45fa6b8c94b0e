/*
 * Shows a full-screen, landscape exterior view by loading a local HTML page into a WebView with
 * JavaScript enabled. OnCreate builds the folder from the app's personal folder plus two framework
 * constants. It then clears the WebView cache, allows file and content access, and loads
 * index.html from that folder by file URL.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Webkit;
using AlviVex.Utils;
using Java.Lang;
using Java.Util;
using System.Threading;
using Thread = Java.Lang.Thread;

namespace AlviVex.Activity
{
    [Android.App.ActivityAttribute(Label = "AlviVex", MainLauncher = false, Icon = "@drawable/RENTELIO_App_Icon", ScreenOrientation = ScreenOrientation.Landscape, Theme = "@style/Theme.AppCompat.Light.NoActionBar.FullScreen")]
    public class ModelCategoryActivity : AppCompatActivity
    {
        private WebView _imgExteriorView;
        RotateClassExterior anim;
        public Android.OS.Handler handler;
        System.Action myaction;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);



            SetContentView(Resource.Layout.ModelCategourybyotion);

            _imgExteriorView = FindViewById<WebView>(Resource.Id.imgExteriorView);
            _imgExteriorView.Settings.JavaScriptEnabled = true;
            // Pages loaded from file URLs are not granted access to content from any origin.
            _imgExteriorView.Settings.AllowUniversalAccessFromFileURLs = false;
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + FrameworkConstants.Package_PATH + FrameworkConstants.EXTERIOR_WEBVIEW;

            System.GC.Collect();
            _imgExteriorView.ClearCache(true);
            _imgExteriorView.Settings.AllowContentAccess = true;
            _imgExteriorView.Settings.AllowFileAccess = true;

            // The page must sit at the built path under index.html; the folder comes from the
            // EXTERIOR_WEBVIEW constant.
            _imgExteriorView.LoadUrl("file:///" + path + "/index.html");

        }




        /// <summary>
        /// Keeps each navigation inside the given WebView by loading the URL itself and returning
        /// true.
        /// </summary>
        public class HelloWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                view.LoadUrl(url);
                return true;
            }
        }
    }
}
