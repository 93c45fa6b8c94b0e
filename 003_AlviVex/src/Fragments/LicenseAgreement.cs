/*
 * Runs a license agreement screen. Accept moves on only while the checkbox is ticked. It then
 * stores a first-time-access flag as false, hides the host activity's setup frame, shows the
 * selection card and puts a VehiclePickerFragment into it. Decline finishes the host activity.
 * Ticking or clearing the checkbox recolours the accept button.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;
using AlviVex.business.common;
using AlviVex.Utils;

namespace AlviVex.Fragments
{
    public class LicenseAgreement : Fragment, CompoundButton.IOnCheckedChangeListener
    {
        private Button btnDeclineButton, btnAcceptButton;
        protected Android.Widget.FrameLayout rentelioSetupFrameLayout;
        protected CardView iviSelectionCard;
        public CheckBox checkBox;

        /// <summary>
        /// Both arguments are ignored, and a new fragment is returned with no arguments bundle.
        /// </summary>
        public static LicenseAgreement newInstance(bool isFromDrawer, Bundle bundle)
        {
            return new LicenseAgreement();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The host must be an AppCompatActivity or this cast throws. The title is set only
            // when an action bar exists.
            if (((AppCompatActivity)Activity).SupportActionBar != null)
            {
                Activity.Title = Resources.GetString(Resource.String._3AG);
            }
        }  

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = (ViewGroup)inflater.Inflate(Resource.Layout.LicenseAgreementScreen, container, false);

            btnDeclineButton = view.FindViewById<Button>(Resource.Id.btnDeclineButton);
            btnAcceptButton = view.FindViewById<Button>(Resource.Id.btnAcceptButton);
            // These two views are looked up in the host activity, not in this fragment's layout,
            // so the activity's layout must contain them.
            rentelioSetupFrameLayout = Activity.FindViewById<Android.Widget.FrameLayout>(Resource.Id.rentelioSetupFrameLayout);
            iviSelectionCard = Activity.FindViewById<CardView>(Resource.Id.fragmentIviSelectionCard);
            checkBox = view.FindViewById<CheckBox>(Resource.Id.checkBox1);


            btnAcceptButton.Click += BtnAcceptButton_Click;
            btnDeclineButton.Click += BtnDeclineButton_Click;
            // Registers this fragment so that OnCheckedChanged recolours the accept button on each
            // toggle.
            checkBox.SetOnCheckedChangeListener((Android.Widget.CompoundButton.IOnCheckedChangeListener)this);
            return view;
        }

        private void BtnDeclineButton_Click(object sender, EventArgs e)
        {
            Activity.Finish();
        }

        private void BtnAcceptButton_Click(object sender, EventArgs e)
        {
            if (checkBox.Checked)
            {
                // Apply writes the flag in the background; the screen change below does not wait
                // for it.
                FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).Edit().PutBoolean(Constants.KYC_RENTELIO_FIRST_TIME_ACCESS, false).Apply();
                rentelioSetupFrameLayout.Visibility = Android.Views.ViewStates.Gone;
                iviSelectionCard.Visibility = Android.Views.ViewStates.Visible;
                // Replaces whatever fragment is in the card container with a vehicle picker. Its
                // arguments are false and null.
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.fragmentIviSelectionCard, VehiclePickerFragment.newInstance(false, null)).Commit();
            }
            else
            {
                // While the box is unticked, the only result is a snackbar anchored to the accept
                // button.
                KYCUtilities.showSnackBar(Activity, btnAcceptButton, "Please Accept Terms and Conditions");
            }
           
        }
        

        /// <summary>
        /// Sets the accept button to #007EFB when ticked and #404040 when cleared. Its colour
        /// before the first toggle comes from the layout.
        /// </summary>
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            if (isChecked)
            {
                btnAcceptButton.SetBackgroundColor(Color.ParseColor("#007EFB"));
            }
            else
            {
                btnAcceptButton.SetBackgroundColor(Color.ParseColor("#404040"));
            }
        }
    }
}
