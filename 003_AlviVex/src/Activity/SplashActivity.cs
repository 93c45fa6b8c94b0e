/*
 * Shows the splash screen, then routes to the tour, the home screen or a store update prompt.
 * OnCreate decodes a background bitmap from the theme folder and places SplashFragment in the
 * frame; completion arrives through onSplashCompleted. GetVersionCode is an AsyncTask that scrapes
 * the app's Google Play listing with Jsoup for the published version. It hands the result to
 * processFinish through AsyncResponse, which compares it with the installed version name. Every
 * route to home calls KYCHomeActivity.callFirstHomeScreen and then Finish.
 */
namespace AlviVex.Activity
{
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Support.V4.App;
    using Android.Support.V7.App;
    using Android.Support.V7.Widget;
    using Android.Util;
    using Android.Widget;
    using Java.Lang;
    using Org.Jsoup;
    using Org.Jsoup.Nodes;
    using Org.Jsoup.Select;
    using System;
    using System.Linq;
    using AlviVex.Fragments;
    using AlviVex.Utils;
    using static AlviVex.Fragments.BaseFragment;
    using static AlviVex.Fragments.SplashFragment;
using AlviVex.business.common;
using Uri = Android.Net.Uri;
using Toolbar = Android.Support.V7.Widget.Toolbar;

    /// <summary>
    /// Not the launcher; RENTELIOSetupActivity starts it once an active vehicle identifier exists.
    /// onSplashCompleted is the SplashStatusListener callback, and processFinish implements the
    /// nested AsyncResponse.
    /// </summary>
    [Activity(Label = "AlviVex", MainLauncher = false, Icon = "@drawable/RENTELIO_App_Icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    internal class SplashActivity : AppCompatActivity, SplashStatusListener, SplashActivity.AsyncResponse
    {
        protected Toolbar mToolbar;
        protected FrameLayout mSplashFrameLayout;
        /// <summary>
        /// Set to this in OnCreate; processFinish reads it, so processFinish must not run before
        /// OnCreate.
        /// </summary>
        private Context mContext;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.layout_kyc_splash);

            mContext = this;
            mToolbar = FindViewById<Toolbar>(Resource.Id.mToolbar);
            mSplashFrameLayout = FindViewById<FrameLayout>(Resource.Id.mSplashFrameLayout);
            // Built from the package folder that RENTELIOSetupActivity empties on a first run. If
            // the file is missing or cannot be decoded, BitmapFactory returns null and the
            // background drawable has no image.
            Bitmap bitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.SPLASH_BACKGROUND);
            mSplashFrameLayout.SetBackgroundDrawable(new BitmapDrawable(Resources, bitmap));
            SetSupportActionBar(mToolbar);
            showSplashScreenFragment();
        }

        private void showSplashScreenFragment()
        {
            SupportFragmentManager.BeginTransaction()
                    .Replace(Resource.Id.mSplashFrameLayout, SplashFragment.newInstance())
                    .Commit();
        }

        /// <summary>
        /// The KYC first-access flag defaults to true, and the setup activity's first-run reset
        /// also sets it to true; while it is true, the user gets the tour. Otherwise every branch,
        /// live or not, online or offline, opens the first home screen and finishes.
        /// </summary>
        public void onSplashCompleted()
        {
             if (FrameworkPreferencesUtility.getApplicationSharedPreferences(this).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true))
             {                
                  callTourScreenFragment();
             }
             else if (ServerConstants.isLiveApp)
             {
                if (KYCUtilities.isNetworkAvailable(this))
                {
                    KYCHomeActivity.callFirstHomeScreen(mContext);
                    Finish();
                }
                else
                {
                    KYCHomeActivity.callFirstHomeScreen(mContext);
                    Finish();
                }
             }
             else
             {
                    KYCHomeActivity.callFirstHomeScreen(mContext);
                    Finish();
             }
        }

        private void callTourScreenFragment()
        {
            // AppIntroFragment is launched as an activity through an Intent, and this activity is
            // not finished here.
            StartActivity(new Intent(Android.App.Application.Context, typeof(AppIntroFragment)));
        }

        /// <summary>
        /// Installed version name, filled in by processFinish; it stays empty if the package lookup
        /// fails.
        /// </summary>
        public string currentVersion = "";

        /// <summary>
        /// OnPreExecute shows a non-cancelable wait dialog on the UI thread. RunInBackground
        /// fetches and parses the store page. OnPostExecute dismisses the dialog and forwards the
        /// version string to asyncObj.
        /// </summary>
        public class GetVersionCode : AsyncTask<Java.Lang.Void, string, string>
        {
            private Context mContext;
            public AsyncResponse asyncObj;
            private ProgressDialog mProgressDialog;
            private bool mNetworkError;

            /// <summary>
            /// Leaves mContext and asyncObj unset; only the SplashActivity constructor assigns the
            /// fields that OnPreExecute and OnPostExecute use.
            /// </summary>
            public GetVersionCode()
            {
            }

            public GetVersionCode(SplashActivity splashActivity)
            {
                this.asyncObj = splashActivity;
                this.mContext = splashActivity;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                mProgressDialog = new ProgressDialog(mContext);
                mProgressDialog.SetCancelable(false);
                mProgressDialog.SetMessage(mContext.GetString(Resource.String.please_wait_msg));
                mProgressDialog.Show();
            }

            protected override string RunInBackground(params Java.Lang.Void[] @params)
            {
                string newVersion = "";
                try
                {
                    // The timeout comes from ServerConstants.HTTP_READ_TIMEOUT. Any exception
                    // here, including a read timeout, sets mNetworkError and leaves the result
                    // empty.
                    Document document = Jsoup.Connect("https://play.google.com/store/apps/details?id=" + mContext.PackageName + "&hl=en")
                            .Timeout(ServerConstants.HTTP_READ_TIMEOUT)   //trying as 30 sec waiting time default value for Jsoup is 3 sec which is throwing read time out connection error
                            .UserAgent("Mozilla/5.0 (Windows; U; WindowsNT 5.1; en-US; rv1.8.1.6) Gecko/20070725 Firefox/2.0.0.6")
                            .Referrer("http://www.google.com")
                            .Get();
                    if (document != null)
                    {
                        // Both loops read First() on each pass, so newVersion ends as the text of
                        // the first sibling of the first element whose own text contains "Current
                        // Version". With no match, it stays empty.
                        Elements element = document.GetElementsContainingOwnText("Current Version");
                        for (int i = 0; i < element.Size(); i++)
                        {
                            Org.Jsoup.Nodes.Element element1 = element.First();
                            if (element1.SiblingElements() != null)
                            {
                                Elements sibElemets = element1.SiblingElements();
                                for (int j = 0; j < sibElemets.Size(); j++)
                                {
                                    Org.Jsoup.Nodes.Element element2 = sibElemets.First();
                                    newVersion = element2.Text();
                                }
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    mNetworkError = true;
                }
                return newVersion;
            }

            protected override void OnPostExecute(string onlineVersion)
            {
                base.OnPostExecute(onlineVersion);
                if (mProgressDialog != null && mProgressDialog.IsShowing)
                {
                    mProgressDialog.Dismiss();
                }
                // The error alert's only button still calls processFinish with the empty string,
                // which leads to the home screen; touching outside does not dismiss it.
                if (mNetworkError)
                {
                    Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(mContext);
                    builder.SetTitle("Alert");
                    builder.SetMessage("Network Interrupted");
                    builder.SetPositiveButton("Cancel", (senderAlert, args) =>
                    {
                        asyncObj.processFinish(onlineVersion);
                    });
                    Dialog dialog1 = builder.Create();
                    dialog1.SetCanceledOnTouchOutside(false);
                    dialog1.Show();
                    return;
                }
                asyncObj.processFinish(onlineVersion);
            }
        }
        /// <summary>
        /// Compares the store version with the installed version name. A newer store version shows
        /// an update prompt whose button opens the store page and finishes. An equal, older, null
        /// or empty store version goes straight to home. Example: installed "1.2.9" against store
        /// "1.10" compares 2 with 10 at the second part, giving -1 and the prompt.
        /// </summary>
        public void processFinish(string onlineVersion)
        {
            try
            {
                currentVersion = mContext.PackageManager.GetPackageInfo(mContext.PackageName, 0).VersionName;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException e)
            {
                e.PrintStackTrace();
            }
            if (onlineVersion != null  && !onlineVersion.Equals("" ))
            {
                if (compareVersionNames(currentVersion, onlineVersion) < 0)
                {
                    // The prompt has only the Update button and ignores touches outside it.
                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                    builder.SetTitle("Alert");
                    builder.SetMessage("Updated Version Available in Playstore");
                    builder.SetPositiveButton("Update", (senderAlert, args) =>
                    {
                        Uri uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + mContext.PackageName + "&hl=en");
                        Intent i = new Intent(Intent.ActionView, uri);
                        mContext.StartActivity(i);
                        Finish();
                    });
                    Dialog dialog1 = builder.Create();
                    dialog1.SetCanceledOnTouchOutside(false);
                    dialog1.Show();
                }
                else
                {
                    KYCHomeActivity.callFirstHomeScreen(mContext);
                    Finish();
                }
            }
            else
            {
                KYCHomeActivity.callFirstHomeScreen(mContext);
                Finish();
            }

        }

        /// <summary>
        /// Compares dot-separated versions part by part as integers and returns -1, 0 or 1. Missing
        /// parts count as 0, so "1.2" equals "1.2.0". A part that does not parse also counts as 0:
        /// "1.2b" against "1.2" compares 0 with 2 and gives -1. A null string is treated as empty.
        /// </summary>
        private static int compareVersionNames(string first, string second)
        {
            string[] a = (first ?? "").Split('.');
            string[] b = (second ?? "").Split('.');
            for (int i = 0; i < System.Math.Max(a.Length, b.Length); i++)
            {
                int x = 0, y = 0;
                if (i < a.Length) int.TryParse(a[i].Trim(), out x);
                if (i < b.Length) int.TryParse(b[i].Trim(), out y);
                if (x != y) return x < y ? -1 : 1;
            }
            return 0;
        }

            /// <summary>
            /// Receives GetVersionCode's result; SplashActivity implements it to get the online
            /// version string.
            /// </summary>
            public interface AsyncResponse
        {
            void processFinish(string output);
        }

    }
}
