/*
 * Shows and edits the vehicle part of the stored user profile: model number, model year from a
 * spinner, registration number, VIN, warranty date, insurance policy number, policy expiry date
 * and an expiry reminder checkbox. OnAttach builds the year list before OnCreateView binds the
 * views, fills the spinner, loads the saved profile into the fields and styles the save button
 * from the theme JSON. Dates come from DatePickerFragment and are kept as text in their TextViews.
 * On save, validateData checks the inputs, saveUserProfile writes them through UserProfileDAO, and
 * the insurance expiry alarm is then created or cancelled. The userProfileDTO field holds the
 * loaded profile, so saving updates that same object.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AlviVex.business.common;
using AlviVex.DAO;
using AlviVex.DTO;
using AlviVex.Utils;
using static Android.App.DatePickerDialog;
using static Android.Widget.CompoundButton;
using Java.Util;
using AlviVex.DAO.Data;
using Java.Lang;
using Android.Text;
using static Android.Widget.AdapterView;
using Java.Util.Concurrent;
using static AlviVex.business.common.Constants;
using Android.Graphics.Drawables;
using Org.Json;

namespace AlviVex.Fragments
{
    public class VehicleInformationFragment : Android.Support.V4.App.Fragment, View.IOnClickListener, DatePickerDialog.IOnDateSetListener, IOnCheckedChangeListener
    {
        protected View mRootView;

        protected EditText mModelNumber;
       
        protected TextView mModelYear;
       

        protected  Spinner mSpinYear;

        protected EditText mRegistrationNumber;

        protected EditText mVin;
       

        protected Button mVehicleInfoSaveBtn;

        protected TextView mWarrantyDateHint;
        protected TextView mWarrantyDate;

        protected EditText mInsurancePolicy;

        protected TextView mInsurancePolicyExpiryHint;



        protected TextView mInsurancePolicyExpiry;

        protected CheckBox mCheckboxReminder;



        

        /// <summary>
        /// Built in OnAttach: the year hint string at index 0, then years newest first; it is both
        /// the spinner's data and the list searched for a stored year.
        /// </summary>
        List<string> yearListValue;

        

        private DatePickerDialog datePickerDialog;

        /// <summary>
        /// Calendar that showDatePickerDialog sets from the clicked field's current text, or to
        /// now.
        /// </summary>
        Calendar calendar = Calendar.Instance;

        /// <summary>
        /// Profile loaded by setDataToUI, or created in saveUserProfile when none was loaded;
        /// validateAndSaveData reads its reminder flag and setAlarmForInsurancePolicy reads its
        /// expiry date.
        /// </summary>
        UserProfileDTO userProfileDTO;

        /// <summary>
        /// Row id returned by saveOrUpdateuserProfile; saveUserProfile treats a value above zero as
        /// a successful save.
        /// </summary>
        int userId;


        UserProfileDAO userProfileDAO;

        public static string DATE_PICKER_TAG = DATE_PICKER;

        /// <summary>
        /// Set in OnAttach and used for toasts and the alarm helper calls.
        /// </summary>
        public Context mContext;

        /// <summary>
        /// Wrapping layouts whose hint animation setDataToUI turns on after it fills the matching
        /// fields.
        /// </summary>
        Android.Support.Design.Widget.TextInputLayout modelNumberNoAnimation;

        Android.Support.Design.Widget.TextInputLayout registrationNoAnimation;

        Android.Support.Design.Widget.TextInputLayout vinNoAnimation;

        Android.Support.Design.Widget.TextInputLayout insurancePolicyNoAnimation;



        /// <summary>
        /// Public no-argument constructor, which Android needs to re-create the fragment.
        /// </summary>
        public VehicleInformationFragment()
        {

        }

        /// <summary>
        /// Use this factory method to create a new instance of
        /// this fragment using the provided parameters.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <returns>A new instance of fragment VehicleInformationFragment.</returns>
        public static Android.Support.V4.App.Fragment newInstance(Context context)
        {

            VehicleInformationFragment vehicleInfoFragment = new VehicleInformationFragment();

            return vehicleInfoFragment;
        }

        /// <summary>
        /// Needs OnAttach to have run first, because the spinner adapter below reads yearListValue.
        /// The saved profile is loaded only after every view is bound and the adapter is set, since
        /// setDataToUI writes to those views and selects spinner positions by index.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

                ViewGroup rootView = (ViewGroup) inflater.Inflate(Resource.Layout.fragment_vehicleInfo, container, false);

                mModelNumber = rootView.FindViewById<EditText>(Resource.Id.vehicleModel_number);
                mModelYear = rootView.FindViewById<TextView>(Resource.Id.modelNumberTxtView);
                mSpinYear = rootView.FindViewById<Spinner>(Resource.Id.spinner_year);

                mRegistrationNumber = rootView.FindViewById<EditText>(Resource.Id.registration_number);
                mVin = rootView.FindViewById<EditText>(Resource.Id.vin_number);

                mVehicleInfoSaveBtn = rootView.FindViewById<Button>(Resource.Id.vehicleInfoSaveBtn);


                mWarrantyDateHint = rootView.FindViewById<TextView>(Resource.Id.warrantyInfoHint);
                mWarrantyDate = rootView.FindViewById<TextView>(Resource.Id.warrantyInfo_select_date);

                mInsurancePolicy = rootView.FindViewById<EditText>(Resource.Id.insurancePolicy_number);

                mInsurancePolicyExpiryHint = rootView.FindViewById<TextView>(Resource.Id.insurancePolicyExpiryHint);
                mInsurancePolicyExpiry = rootView.FindViewById<TextView>(Resource.Id.insurancePolicyExpiry_date);

                mCheckboxReminder = rootView.FindViewById<CheckBox>(Resource.Id.reminder_checkbox);

                // Click fires only on user taps, so setDataToUI setting Checked from the stored
                // profile shows no toast.
                mCheckboxReminder.Click += delegate {
                    if (mCheckboxReminder.Checked)
                    {
                        Toast.MakeText(mContext, Resources.GetString(Resource.String.alert_info), ToastLength.Short).Show();
                    }
                };

                modelNumberNoAnimation = rootView.FindViewById(Resource.Id.modelNumberLayout) as Android.Support.Design.Widget.TextInputLayout;

                registrationNoAnimation = rootView.FindViewById(Resource.Id.registrationNoLayout) as Android.Support.Design.Widget.TextInputLayout;

                vinNoAnimation = rootView.FindViewById(Resource.Id.vinNoLayout) as Android.Support.Design.Widget.TextInputLayout;

                insurancePolicyNoAnimation = rootView.FindViewById(Resource.Id.insurancePolicyNoLayout) as Android.Support.Design.Widget.TextInputLayout;

            // Spinner entries are the strings in yearListValue, hint first.
            var dataAdapter = new ArrayAdapter<string>(this.Activity, Android.Resource.Layout.SimpleSpinnerItem, yearListValue);
            dataAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            mSpinYear.Adapter = dataAdapter;

            mWarrantyDate.SetOnClickListener(this);
            mInsurancePolicyExpiry.SetOnClickListener(this);
            // Loading before the save handler is attached keeps the saved values in place before
            // any save can run.
            getDataFromDataBase();
            mVehicleInfoSaveBtn.Click += MVehicleInfoSaveBtn_Click;

            loadAssetFromTheme();

            return rootView;
        }

        /// <summary>
        /// Builds the save button background from the theme colors. When pressed, the button draws
        /// the theme color with a second color layer over it. In every other state it draws the
        /// plain theme color. A JSONException is printed, and the button keeps its layout
        /// background.
        /// </summary>
        void loadAssetFromTheme()
        {
            JsonParserBL jsonParserBL = new JsonParserBL(this.Activity);

                try
                {
                    ThemeAttributesDTO themeAttributesDTO = jsonParserBL.getThemeAttributesFrom();
                    ThemeAttributesDTO.ColorCodesDTO colorCodesDto = themeAttributesDTO.getColorCodesDTO();

                    var stateDisabled = new ColorDrawable(Android.Graphics.Color.ParseColor(colorCodesDto.getSaveChangeBtnBackGroundColor()));
                    var statePressed = new ColorDrawable(Android.Graphics.Color.ParseColor("#6CFFFFFF"));

                    Drawable[] layers = {stateDisabled, statePressed};

                    // LayerDrawable draws its layers in array order, so the second color is
                    // painted on top of the theme color.
                    LayerDrawable pressedLayerDrawable = new LayerDrawable(layers);

                    int[] attrs = new int[] { global::Android.Resource.Attribute.StatePressed };

                    var drawable = new StateListDrawable();
                    drawable.AddState(attrs, pressedLayerDrawable);
                    // this one has to be added as "default" or else it will override the pressed state
                    drawable.AddState(new int[] { }, stateDisabled);

                    // The Background property setter needs API 16 or later; older versions use
                    // SetBackgroundDrawable.
                    if ((int)global::Android.OS.Build.VERSION.SdkInt >= 16)
                    {
                        this.mVehicleInfoSaveBtn.Background = drawable;
                    }
                    else
                    {
                        this.mVehicleInfoSaveBtn.SetBackgroundDrawable(drawable);
                    }

                }
                catch (JSONException e)
                {
                    e.PrintStackTrace();
                }
        }

        private void MVehicleInfoSaveBtn_Click(object sender, EventArgs e)
        {
            validateAndSaveData();
        }

        /// <summary>
        /// Validates and saves, then keeps the expiry alarm in step with the checkbox. A checked
        /// box always creates an alarm. An unchecked box cancels the alarm only if the loaded
        /// profile had the reminder on. If it was never on, nothing happens.
        /// </summary>
        void validateAndSaveData()
        {
            if (validateData())
            {
               // Read before saveUserProfile, which overwrites the DTO's flag with the checkbox
               // state. Reading it afterwards would lose the earlier value.
               bool wasReminderChecked = userProfileDTO != null && userProfileDTO.isCheckInsurancePolicyExpiry();
               saveUserProfile();

                // This step runs after saveUserProfile whether or not the database write returned
                // a positive id.
                if (mCheckboxReminder.Checked)
                {
                    setAlarmForInsurancePolicy();
                }
                else 
                {
                    if (wasReminderChecked)
                    {
                        AlertNotificationUtility.cancelAlarm(mContext, new AlarmDTO(), Resources.GetString(Resource.String.alarm_policy_expiry));
                    }                    
                }
                
            }
        }

        /// <summary>
        /// Empties every field, puts the spinner back on the hint and sets both date fields to the
        /// literal "Select Date". It also registers this fragment as the checkbox's checked-change
        /// listener, so later checks raise OnCheckedChanged.
        /// </summary>
        void clearAllData()
        {
            mModelNumber.Text = "";
            mModelYear.Text = "";           
            mSpinYear.SetSelection(0);
            mRegistrationNumber.Text = "";
            mVin.Text = "";
            mWarrantyDateHint.Text = "";
            mWarrantyDate.Text = "Select Date"; 
            mInsurancePolicy.Text = ""; 
            mInsurancePolicyExpiryHint.Text = ""; 
            mInsurancePolicyExpiry.Text = "Select Date";
            mCheckboxReminder.Checked = false;
            mCheckboxReminder.SetOnCheckedChangeListener(this);
        }

        /// <summary>
        /// Uses the expiry string that saveUserProfile just copied into the DTO, so it must run
        /// after the save. It passes the reminder message and the day-count constant to
        /// AlertNotificationUtility.
        /// </summary>
        void setAlarmForInsurancePolicy()
        {
            AlertNotificationUtility.createAlarm(mContext,userProfileDTO.getInsurance_policy_expiry(),new AlarmDTO(), Resources.GetString(Resource.String.insurance_alert_info), NO_OF_ALARAM_DAYS_FOR_INSURANCE_POLICY);
        }


        /// <summary>
        /// Every check runs, and result is only ever set to false. One pass therefore sets each
        /// field error and can queue several toasts. Field errors use the
        /// registration_number_error_msg text.
        /// </summary>
        bool validateData()
         {
            bool result = true;

            string modelNumber = mModelNumber.Text.ToString().Trim();
            long modelYear = mSpinYear.SelectedItemId;
            string registrationNumber = mRegistrationNumber.Text.ToString().Trim();
            string vin = mVin.Text.ToString().Trim();
            string insurancePolicy = mInsurancePolicy.Text.ToString().Trim();
            string warrantyDate = mWarrantyDate.Text.ToString().Trim();
            // Not trimmed, so the text must match the hint resource exactly to count as "no date
            // picked".
            string insurancePolicyExpiryDate = mInsurancePolicyExpiry.Text.ToString();
           
            // The expiry field still showing the date_of_warranty_hint text means no date was
            // picked. The reminder needs a date, so checked plus hint fails. A picked date must
            // pass isValidDate whatever the checkbox state.
            if (insurancePolicyExpiryDate.Equals(Resources.GetString(Resource.String.date_of_warranty_hint)) && mCheckboxReminder.Checked)
            {
                result = false;
                Toast.MakeText(this.Activity, this.Resources.GetString(Resource.String.insurance_policy_error_msg), ToastLength.Short).Show();
            }
            else if (!insurancePolicyExpiryDate.Equals(Resources.GetString(Resource.String.date_of_warranty_hint)))
            {
                if (!Utils.KiteUtilities.isValidDate(insurancePolicyExpiryDate))
                {
                    result = false;
                    Toast.MakeText(this.Activity, Resources.GetString(Resource.String.invalid_date), ToastLength.Short).Show();
                }
            }

            // The policy number fails only when it is not alphanumeric and KYCUtilities also finds
            // a special character in it.
            if (!Utils.KYCUtilities.isAlphanumeric(insurancePolicy))
            {
                if (Utils.KYCUtilities.isSpecialCharacter(insurancePolicy))
                {
                    result = false;
                    mInsurancePolicy.Error = Resources.GetString(Resource.String.registration_number_error_msg);
                }

            }

            if (!warrantyDate.Equals(Resources.GetString(Resource.String.date_of_warranty_hint)))
            {
                if (!Utils.KiteUtilities.isValidDate(warrantyDate))
                {
                    result = false;
                    Toast.MakeText(this.Activity, Resources.GetString(Resource.String.invalid_warranty_date), ToastLength.Short).Show();
                }
            }

            // VIN and registration formats are checked only when they are filled in. The combined
            // required-field check below reports them when empty.
            if (!TextUtils.IsEmpty(vin))
            {
                if (!Utils.KYCUtilities.isAlphanumeric(vin))
                {
                    result = false;
                    mVin.Error = Resources.GetString(Resource.String.registration_number_error_msg);
                }
            }

            if (!TextUtils.IsEmpty(registrationNumber))
            {
                if (!Utils.KYCUtilities.isAlphanumeric(registrationNumber))
                {
                    result = false;
                    mRegistrationNumber.Error = Resources.GetString(Resource.String.registration_number_error_msg);
                }
            }

            // Position 0 is the year hint. ArrayAdapter item ids equal positions, so this is true
            // when the hint is still selected.
            bool checkYear = modelYear == mSpinYear.GetItemIdAtPosition(0);
            bool isInsuranceDate = insurancePolicyExpiryDate.Equals(Resources.GetString(Resource.String.date_of_warranty_hint));

            // Required: model number, a real year, registration number, VIN and a picked warranty
            // date. The insurance clause fails only when the policy number is empty and no expiry
            // date is picked too. For example, a policy number with no expiry date passes this
            // clause.
            if (TextUtils.IsEmpty(modelNumber) || checkYear || TextUtils.IsEmpty(registrationNumber) || TextUtils.IsEmpty(vin) || warrantyDate.Equals(Resources.GetString(Resource.String.date_of_warranty_hint)) || (TextUtils.IsEmpty(insurancePolicy) && isInsuranceDate))
            {
                result = false;
                Toast.MakeText(this.Activity, Resources.GetString(Resource.String.invalid_inputs), ToastLength.Short).Show();
            }

            if (!TextUtils.IsEmpty(modelNumber) && !(Utils.KYCUtilities.isAlphanumeric(modelNumber)))
            {
                result = false;
                mModelNumber.Error = Resources.GetString(Resource.String.registration_number_error_msg);
            }           

            return (result);
        }

        /// <summary>
        /// Copies the trimmed field values into userProfileDTO and writes it through a new
        /// UserProfileDAO. getDataFromValue stores the placeholder texts as empty strings. With no
        /// attached Activity, nothing is written and no message is shown.
        /// </summary>
        void saveUserProfile()
        {

            UserProfileBL userProfileBL = new UserProfileBL(this.Activity);

           if (userProfileDTO == null)
            {
                userProfileDTO = new UserProfileDTO();
            }

            userProfileDTO.setModel_number(mModelNumber.Text.ToString().Trim());
            // The selected spinner string; the year hint becomes "" through getDataFromValue.
            userProfileDTO.setModel_number_year(getDataFromValue(mSpinYear.SelectedItem.ToString().Trim()));
            userProfileDTO.setRegistration_number(mRegistrationNumber.Text.ToString().Trim());
            userProfileDTO.setVin(mVin.Text.ToString().Trim());
            userProfileDTO.setWarranty_information(getDataFromValue(mWarrantyDate.Text.ToString().Trim()));
            userProfileDTO.setInsurance_policy(mInsurancePolicy.Text.ToString().Trim());
            userProfileDTO.setInsurance_policy_expiry(getDataFromValue(mInsurancePolicyExpiry.Text.ToString().Trim()));

            // Stored so the next save can tell in validateAndSaveData whether an alarm was set
            // before.
            userProfileDTO.setCheckInsurancePolicyExpiry(mCheckboxReminder.Checked);


            if (this.Activity != null)
            {

                userProfileDAO = new UserProfileDAO(this.Activity);

                userId = userProfileDAO.saveOrUpdateuserProfile(userProfileDTO, false);

                // Only a positive id shows the toast and calls loadFragment(1, ...) on a new
                // UserProfileFragment with the updated profile.
                if (userId > 0)
                {

                    Toast.MakeText(this.Activity, "Your information has been saved.", ToastLength.Short).Show();


                    UserProfileFragment userProfileFragment = new UserProfileFragment();

                    userProfileFragment.loadFragment(1, this.userProfileDTO);

                }


            }
        }

        /// <summary>
        /// Lists the hint, then each year from the current year down to CONTACT_DATE_PICKER_YEAR
        /// inclusive. For example, if that constant is three below the current year, the list holds
        /// the hint plus four years, newest first. If the constant is above the current year, only
        /// the hint is returned.
        /// </summary>
        public List<string> yearList()
        {
            List<string> yearList = new List<string>();

            yearList.Add(this.Resources.GetString(Resource.String.year_spinner_hint));

            int thisYear = Java.Util.Calendar.Instance.Get(Java.Util.CalendarField.Year);
            for (int i = Constants.CONTACT_DATE_PICKER_YEAR, j = thisYear; j >= i; j--)
            {
                yearList.Add(Java.Lang.Integer.ToString(j));
            }

            return yearList;

        }

        /// <summary>
        /// The year list is built here, where Resources can be read, so it exists before
        /// OnCreateView builds the spinner adapter.
        /// </summary>
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            this.mContext = context;
            yearListValue = yearList();


        }

        /// <summary>
        /// The local userProfileDTO hides the field. The field is set only inside setDataToUI. When
        /// the DAO returns null, the views keep their layout defaults and the field stays null, so
        /// saveUserProfile creates a new profile.
        /// </summary>
        void getDataFromDataBase()
        {
            UserProfileBL userProfileBL = new UserProfileBL(this.Activity);

            UserProfileDTO userProfileDTO = null;

            userProfileDAO = new UserProfileDAO(this.Activity);

            userProfileDTO = userProfileDAO.getUserProfileData();

            if (userProfileDTO != null)
            {
                setDataToUI(userProfileDTO);

            }

        }

        /// <summary>
        /// Keeps the given profile as the fragment's profile, so a later save updates this object.
        /// It fills each field and clears old field errors.
        /// </summary>
        private void setDataToUI(UserProfileDTO userProfileDTO)
        {
            if (userProfileDTO == null)
            {
                userProfileDTO = new UserProfileDTO();
            }

            this.userProfileDTO = userProfileDTO;

            mModelNumber.Text = userProfileDTO.getModel_number() ?? "";
            mModelNumber.Error = null;
            modelNumberNoAnimation.HintAnimationEnabled = true;

            // The stored year string is looked up in yearListValue. A year not in the list,
            // including an empty one, selects the hint at position 0.
            if (yearListValue.IndexOf(userProfileDTO.getModel_number_year()) == -1)
            {
                mSpinYear.SetSelection(0);
            }
            else
            {
                mSpinYear.SetSelection(yearListValue.IndexOf(userProfileDTO.getModel_number_year()));
            }

            mRegistrationNumber.Text = userProfileDTO.getRegistration_number();
            mRegistrationNumber.Error = null;
            registrationNoAnimation.HintAnimationEnabled = true;

            mVin.Text = userProfileDTO.getVin();
            mVin.Error = null;
            vinNoAnimation.HintAnimationEnabled = true;

            // An empty stored date shows the date_of_warranty_hint text, which validateData reads
            // as "no date picked". Any other stored text is shown as it is.
            if (userProfileDTO.getWarranty_information().Equals(""))
            {
                mWarrantyDate.SetText(Resource.String.date_of_warranty_hint);
            }
            else if (!TextUtils.IsEmpty(userProfileDTO.getWarranty_information()))
            {
                mWarrantyDate.Text = userProfileDTO.getWarranty_information();
            }

            mInsurancePolicy.Text = userProfileDTO.getInsurance_policy();
            mInsurancePolicy.Error = null;

            insurancePolicyNoAnimation.HintAnimationEnabled = true;

            if (userProfileDTO.getInsurance_policy_expiry().Equals(""))
            {
                mInsurancePolicyExpiry.SetText(Resource.String.date_of_warranty_hint);
            }
            else if (!TextUtils.IsEmpty(userProfileDTO.getInsurance_policy_expiry()))
            {
                mInsurancePolicyExpiry.Text = userProfileDTO.getInsurance_policy_expiry();
            }


            mCheckboxReminder.Checked = userProfileDTO.isCheckInsurancePolicyExpiry();

        }

        /// <summary>
        /// Both date TextViews register this fragment as their click listener. The clicked view
        /// tells the picker which field to fill.
        /// </summary>
        public void OnClick(View v)
        {
            showDatePickerDialog1(v);
        }

        /// <summary>
        /// Opens DatePickerFragment. Its callback writes the chosen date, formatted by
        /// Change_to_date_yymmdd, into the field whose id matches the clicked view. That text is
        /// what validateData checks with isValidDate and what saveUserProfile stores.
        /// </summary>
        private void showDatePickerDialog1(View view)
        {
            string selectedDate = "";
            DatePickerFragment frag = DatePickerFragment.NewInstance(
                   delegate (DateTime time)
                   {
                       if (view.Id == Resource.Id.warrantyInfo_select_date)
                       {
                           mWarrantyDate.Text = Utils.KYCUtilities.Change_to_date_yymmdd(time);
                       }
                       else if (view.Id == Resource.Id.insurancePolicyExpiry_date)
                       {
                           mInsurancePolicyExpiry.Text = Utils.KYCUtilities.Change_to_date_yymmdd(time);
                       }
                   });
            frag.Show(this.FragmentManager, DatePickerFragment.TAG);

        }

        /// <summary>
        /// Sets the shared calendar from the clicked field's text. A placeholder or empty text
        /// gives now, and a ParseException also falls back to now. It then opens a DatePickerDialog
        /// on today's date with this fragment as the OnDateSet listener.
        /// </summary>
        private void showDatePickerDialog(View view)
        {


            string selectedDate = "";
            if (view.Id == Resource.Id.warrantyInfo_select_date)
            {
                selectedDate = mWarrantyDate.Text.ToString();
            }
            else if (view.Id == Resource.Id.insurancePolicyExpiry_date)
            {
                selectedDate = mInsurancePolicyExpiry.Text.ToString();
            }

            
            if (string.IsNullOrEmpty(getDataFromValue(selectedDate)))
            {
                calendar.Time = new Java.Util.Date();
            }
            else
            {
                try
                {
                    calendar.Time = Utils.KiteUtilities.formatUIStringToDate(selectedDate);
                }
                catch (Android.Net.ParseException)
                {
                    calendar.Time = new Java.Util.Date();
                }
                
            }

            var today = DateTime.Today;
            // DatePickerDialog months are zero-based, hence Month - 1.
            DatePickerDialog datePickerDialog = new DatePickerDialog(
                mContext,
                this,
                today.Year,
                today.Month - 1,
                today.Day);


            datePickerDialog.DatePicker.MinDate = today.Millisecond;

            datePickerDialog.Show();
        }

        /// <summary>
        /// Maps the select_date and year_spinner_hint placeholder strings to ""; every other string
        /// is returned unchanged.
        /// </summary>
        string getDataFromValue(string s)
        {
            if (s.Equals(this.GetString(Resource.String.select_date)))
            {
                return "";
            }
            else if(s.Equals(this.GetString(Resource.String.year_spinner_hint)))
            {
                return "";
            }

            return s;
        }

       

        /// <summary>
        /// Android months are zero-based and DateTime months one-based, so month + 1 converts
        /// between them. The date text goes to the field matching the picker view's id; any other
        /// id is ignored.
        /// </summary>
        public void OnDateSet(Android.Widget.DatePicker view, int year, int month, int dayOfMonth)
        {

            switch (view.Id)
            {
                case Resource.Id.insurancePolicyExpiry_date:
                    mInsurancePolicyExpiry.Text = new DateTime(year, month + 1, dayOfMonth).ToString();
                    break;

                case Resource.Id.warrantyInfo_select_date:
                    mWarrantyDate.Text = new DateTime(year, month + 1, dayOfMonth).ToString();
                    break;
            }


        }

        /// <summary>
        /// Raised only after clearAllData registers this listener. It shows the same info toast as
        /// the checkbox's click handler.
        /// </summary>
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            if (isChecked)
            {
                Toast.MakeText(mContext, this.Resources.GetString(Resource.String.alert_info), ToastLength.Short).Show();
            }
        }
    }
}
