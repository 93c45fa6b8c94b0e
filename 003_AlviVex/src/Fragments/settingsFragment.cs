/*
 * Settings screen with a checkbox mirrored to a boolean shared preference, and a text view that
 * opens the system text-to-speech settings. The checkbox's starting state is read from the
 * preference before its listener is attached, so setting it does not trigger a write. Each later
 * toggle stores the new value. The base-class hooks are overridden to control which toolbar menu
 * items are visible.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Content;
using Java.IO;
using Java.Util;
using AlviVex.business.common;
using Uri = Android.Net.Uri;
using static Android.Provider.Contacts;
using Android.Graphics;
using Android.Preferences;
namespace AlviVex.Fragments
{
    /// <summary>
    /// The fragment is its own checkbox listener.
    /// </summary>
    class SettingsFragment : BaseFragment, CompoundButton.IOnCheckedChangeListener
    {
        View view;
        TextView tvSettingPage;
        CheckBox chkSetting;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            // Here we inflate the fragment view from a simple XML layout resource:

            view = inflater.Inflate(Resource.Layout.settings_page_fragment, container, false);

            tvSettingPage = view.FindViewById<TextView>(Resource.Id.tvSettingPage);
            chkSetting = view.FindViewById<CheckBox>(Resource.Id.chkSetting);
            // The preference defaults to true when it has never been written, so the box starts
            // checked on first use.
            if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).GetBoolean(Constants.KEY_SETTINGS_CHECK, true))
            {
                chkSetting.Checked = true;
            }
            else
            {
                chkSetting.Checked = false;
            }
            // Attached only after Checked is set above, so the initial assignment does not write
            // the preference again.
            chkSetting.SetOnCheckedChangeListener(this);
            mContextActivity.getmToolbar().Title = "Settings";
                // Opens the text-to-speech settings screen through an implicit intent built from
                // the action string. StartActivity throws ActivityNotFoundException if no activity
                // handles that action.
                tvSettingPage.Click += (b, c) =>
            {
                Intent settingIntent = new Intent();
            settingIntent.SetAction("com.android.settings.TTS_SETTINGS");
            StartActivity(settingIntent);
            };
            return view;
        }
        /// <summary>
        /// Only when the home item exists, shows or hides it as requested and always hides the
        /// bookmark item. When the home item is null, neither item is touched.
        /// </summary>
        public override void showHideHomeVisibility(Boolean showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }
        /// <summary>
        /// Makes the home menu item visible whenever it exists.
        /// </summary>
        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
                mContextActivity.getMenuItemHome().SetVisible(true);
        }
        /// <summary>
        /// Stores the new checked state under the same key read in OnCreateView. Apply writes it to
        /// disk in the background.
        /// </summary>
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            if (isChecked)
            {
                FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).Edit().PutBoolean(Constants.KEY_SETTINGS_CHECK, true).Apply();
            }
            else
            {
                FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).Edit().PutBoolean(Constants.KEY_SETTINGS_CHECK, false).Apply();
            }
        }
    }
}
