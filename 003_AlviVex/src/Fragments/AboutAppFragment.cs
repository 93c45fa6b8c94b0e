/*
 * Shows the about screen with the app's version name read from the package manager. When
 * ServerConstants.isCMSApp is set, tapping the app icon opens a dialog showing the device ID and
 * also logs it. The two menu overrides show the home item and keep the bookmark item hidden.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AlviVex.Fragments
{
    public class AboutAppFragment : Fragments.BaseFragment
    {
        View view;
        TextView tvVersion;
        public ImageView img_app_icon;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_about_app, container, false);

            tvVersion = view.FindViewById<TextView>(Resource.Id.tvVersion);
            img_app_icon = view.FindViewById<ImageView>(Resource.Id.img_app_icon);
            // Any failure while reading package info is swallowed, leaving the version text as the
            // layout defines it.
            try
            {
                // Get the version name from the package info
                string appVersion = Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;

                tvVersion.Text = "Version " + appVersion.ToString();
            }
            catch (Exception) { }
            mContextActivity.getmToolbar().Title = "About";
            if (Utils.ServerConstants.isCMSApp)
            {
                // The handler is attached only when isCMSApp is set; otherwise tapping the icon
                // does nothing.
                img_app_icon.Click += (clicked, e) =>
                {
                    showAlertBoxToOpenDeviceID();
                };
            }
            
            return view;
        }

        private void showAlertBoxToOpenDeviceID()
        {
            String deviceKey = Utils.GlobalClass.getDeviceId(mContextActivity);
            AlertDialog.Builder alert = new AlertDialog.Builder(this.Activity);
            alert.SetTitle("Android ID");
            alert.SetMessage(deviceKey);
            // The button only closes the dialog. The key is written to the log right after the
            // dialog is shown, whether or not the button is pressed.
            alert.SetPositiveButton("Ok", (senderAlert, args) =>
            {
                return;
            });

            Dialog dialog = alert.Create();
            dialog.Show();
            AlviVex.Activity.MainActivity.setLog(deviceKey);
        }


        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }

        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }
    }
}
