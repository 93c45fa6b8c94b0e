/*
 * Shows an editable user profile form and fills it from the stored profile through UserProfileDAO.
 * The form holds owner name, address, contact number, email, driving license number, a valid-till
 * date and a license-expiry reminder checkbox, and the profile is saved back after validation.
 * OnAttach keeps the context. OnCreateView then looks up the widgets, puts the country-code prefix
 * in the contact field, loads the stored profile into the fields and styles the save button from
 * the theme JSON. Pressing save runs validateAndSaveData, which checks the fields, writes the
 * profile, and then sets or cancels the license-expiry alarm based on the checkbox and the
 * previously stored flag.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Org.Json;
using AlviVex.Activity;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Utils;
using AlviVex.listeners;
using AlviVex.business.common;
using static AlviVex.Utils.KYCUtilities;
using static AlviVex.business.common.Constants;

namespace AlviVex.Fragments
{
    /**
     *This fragment provides User Profile data fields and User can save data.
     */
    public class UserProfileInformationFragment : Fragment, View.IOnClickListener, UserProfileDataListener, Android.App.DatePickerDialog.IOnDateSetListener,
            CompoundButton.IOnCheckedChangeListener, ITextWatcher
    {
        /**
         * Date Picker Fragment
         */
        public static string DATE_PICKER_TAG = Constants.DATE_PICKER;

        /**
         * Owner name field, Required field
         */
        protected EditText ownerNameEditText;

        /**
         * Button is used to save user profile data.
         */
        protected Button mUserProfileSaveChangesBtn;

        /**
         *Address field, Required field.
         */
        protected EditText addressEditText;

        /**
         *Contact Number field, Required field.
         */
        protected EditText contactNumberEditText;

        /**
         *Email id field, Required field.
         */
        protected EditText emailIdEditText;

        /**
         *Driving License Number field, Required field.
         */
        protected EditText drivingLicenseEditText;
        /**
         *Valid til DatePicker, Required field.
         */
        protected TextView validTillTextview;

        /**
         * is driving license checkbox checked or unchecked.
         */
        protected CheckBox licenseCheckBox;

        /**
         * Date picker dialog
         */
        private Android.App.DatePickerDialog datePickerDialog;

        private Java.Util.Calendar calendar = Java.Util.Calendar.Instance;

        private bool dataFlag = true;

        private View mRootView;
        /// <summary>
        /// Profile last put on screen by setUsersDataToUI; the no-argument saveUserProfile and
        /// onSaveUserProfile write this same object back.
        /// </summary>
        private UserProfileDTO userProfileDTO;

        /// <summary>
        /// Created in getUserDataFromDataBase during OnCreateView and again in onSaveUserProfile.
        /// Both saveUserProfile overloads use it without creating one, so they rely on the view
        /// having been created first.
        /// </summary>
        private UserProfileDAO userProfileDAO;

        /// <summary>
        /// Set in OnAttach and used as the context for toasts and for creating or cancelling the
        /// license alarm.
        /// </summary>
        public Context mContext;

        /// <summary>
        /// Id returned by the last save; a value above zero is treated as a successful save.
        /// </summary>
        private int userId;

        /// <summary>
        /// Floating-label wrappers around the text fields; setUsersDataToUI turns their hint
        /// animation on after filling the fields.
        /// </summary>
        private TextInputLayout ownerNameEnimation;
        private TextInputLayout addressEnimation;
        private TextInputLayout contactNoEnimation;
        private TextInputLayout emailEnimation;
        private TextInputLayout drivingLicenseEnimation;

        public UserProfileInformationFragment()
        {

        }
        /**
         * To create instance of the UserProfileInformationFragment class
         * @param context
         * @return UserProfileInformationFragment
         */
        public static Fragment newInstance(Context context)
        {
            // The context argument is not used; the fragment gets its context later in OnAttach.
            return new UserProfileInformationFragment();
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            mContext = context;
        }

        /**
         * this method initialize all UI components
         *
         * @param inflater
         * @param container
         * @param savedInstanceState
         * @return
         */
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            mRootView = (ViewGroup) inflater.Inflate(Resource.Layout.fragment_user_profile_information, container, false);
            ownerNameEditText = mRootView.FindViewById<EditText>(Resource.Id.userOwnerNameEditText);
            addressEditText = mRootView.FindViewById<EditText>(Resource.Id.userAddressTextInputEditText);
            contactNumberEditText = mRootView.FindViewById<EditText>(Resource.Id.userContactNumberEditText);
            emailIdEditText = mRootView.FindViewById<EditText>(Resource.Id.userEmailIdEditText);
            drivingLicenseEditText = mRootView.FindViewById<EditText>(Resource.Id.userDrivingNumber);
            mUserProfileSaveChangesBtn = mRootView.FindViewById<Button>(Resource.Id.userProfileSaveChangesBtn);
            validTillTextview = mRootView.FindViewById<TextView>(Resource.Id.userValidTillTextView);
            licenseCheckBox = mRootView.FindViewById<CheckBox>(Resource.Id.userDlNoCheckBox);
            // Click fires on a user tap but not when setUsersDataToUI sets Checked in code, so
            // this toast appears only when the user turns the reminder on.
            licenseCheckBox.Click += (sender, args) =>
            {
                if (licenseCheckBox.Checked)
                {
                    Toast.MakeText(mContext, Resources.GetString(Resource.String.checkbox_license_Updated), ToastLength.Short).Show();
                }
            };

            ownerNameEnimation = mRootView.FindViewById<TextInputLayout>(Resource.Id.owner_name_text);
            addressEnimation = mRootView.FindViewById<TextInputLayout>(Resource.Id.address);
            contactNoEnimation = mRootView.FindViewById<TextInputLayout>(Resource.Id.cno);
            emailEnimation = mRootView.FindViewById<TextInputLayout>(Resource.Id.drivingID_text);
            drivingLicenseEnimation = mRootView.FindViewById<TextInputLayout>(Resource.Id.Driving_text);
            // Clicking the valid-till text opens the date picker through OnClick.
            validTillTextview.SetOnClickListener(this);
            mUserProfileSaveChangesBtn.Click += MUserProfileSaveChangesBtn_Click;

            // The prefix is written before this fragment is registered as the text watcher, so
            // this first assignment does not run AfterTextChanged.
            contactNumberEditText.Text = CONTACT_COUNTRY_CODE;
            SpannableString spanText = new SpannableString(contactNumberEditText.Text);
            Selection.SetSelection(spanText, contactNumberEditText.Text.Length);
            contactNumberEditText.AddTextChangedListener(this);

            // Runs after the watcher is attached. A stored contact number that does not start with
            // CONTACT_COUNTRY_CODE, for example an empty one, is therefore replaced by the bare
            // prefix through AfterTextChanged.
            getUserDataFromDataBase();
            loadAssetFromTheme();
            return mRootView;

        }

        /// <summary>
        /// Builds a state-list background for the save button from the theme JSON. When pressed, a
        /// LayerDrawable draws a fixed overlay color over the theme's save-button color; in every
        /// other state the theme color is shown alone.
        /// </summary>
        private void loadAssetFromTheme()
        {

            JsonParserBL jsonParserBL = new JsonParserBL(Activity);
            try
            {
                ThemeAttributesDTO themeAttributesDTO = jsonParserBL.getThemeAttributesFrom();
                ThemeAttributesDTO.ColorCodesDTO colorCodesDTO = themeAttributesDTO.getColorCodesDTO();

                ColorDrawable saveChangeBtnDefaultBackGroundColor = new ColorDrawable(Color.ParseColor(colorCodesDTO.getSaveChangeBtnBackGroundColor()));
                ColorDrawable saveChangeBtnPressedBackGroundColor = new ColorDrawable(Color.ParseColor("#6CFFFFFF"));

                Drawable[] layers = { saveChangeBtnDefaultBackGroundColor, saveChangeBtnPressedBackGroundColor };
                LayerDrawable layerDrawable = new LayerDrawable(layers);
                int[] attr = { Android.Resource.Attribute.StatePressed };
                StateListDrawable stateListDrawable = new StateListDrawable();
                // States are matched in the order they are added, and the empty state array
                // matches any state. The pressed entry must therefore come first, or the default
                // entry would always win.
                stateListDrawable.AddState(attr, layerDrawable);
                stateListDrawable.AddState(new int[0], saveChangeBtnDefaultBackGroundColor);
                // The Background property is used from API level 16 on; older versions fall back
                // to SetBackgroundDrawable.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
                {
                    mUserProfileSaveChangesBtn.Background = stateListDrawable;
                }
                else
                {
                    mUserProfileSaveChangesBtn.SetBackgroundDrawable(stateListDrawable);
                }
            }
            catch (JSONException e)
            {
                // A JSONException from reading the theme is only logged, so the button keeps the
                // background from its layout.
                e.PrintStackTrace();
            }
        }

        private void MUserProfileSaveChangesBtn_Click(object sender, EventArgs e)
        {
            validateAndSaveData();
        }

        /**
         * this method save data in database when validation is sucess
         */
        private void validateAndSaveData()
        {

            // Nothing is saved and no alarm changes when any check fails; validateData has already
            // shown the errors by then.
            if (validateData())
            {
                UserProfileDTO savedUserProfileDTO = getUserProfileDTO();
                // Read before saving, because the save below overwrites the stored reminder flag;
                // it tells whether an earlier alarm may need cancelling.
                bool wasLicenseReminderChecked = savedUserProfileDTO != null && savedUserProfileDTO.isCheckLicenseExpiry();
                // The DTO from UserProfileFragment matters only by being null or not, which
                // decides whether saveUserProfile starts from a blank profile or from the stored
                // one.
                saveUserProfile(new UserProfileFragment().getProfileDTO(Activity));
                if (licenseCheckBox.Checked)
                {
                    // setAlarmForLicenseReminder reads the profile back from the database, so it
                    // must run after the save to use the newly entered expiry date.
                    setAlarmForLicenseReminder();
                }
                else
                {
                    // Cancels only when the reminder was on before and is now off; an unchecked
                    // box with no earlier reminder leaves alarms untouched.
                    if (wasLicenseReminderChecked)
                    {
                        AlertNotificationUtility.cancelAlarm(mContext, new AlarmDTO(), Resources.GetString(Resource.String.alert_notification_driving_license_expiry_alert));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the form to its empty state: text fields blank, the contact field reduced to the
        /// country-code prefix, the date text back to a placeholder and the reminder unchecked.
        /// </summary>
        private void clearAllData()
        {
            ownerNameEditText.Text = "";
            addressEditText.Text = "";
            contactNumberEditText.Text = CONTACT_COUNTRY_CODE;
            SpannableString spanText = new SpannableString(contactNumberEditText.Text);
            Selection.SetSelection(spanText, contactNumberEditText.Text.Length);
            emailIdEditText.Text = "";
            drivingLicenseEditText.Text = "";
            validTillTextview.Text = "Select Date";
            licenseCheckBox.Checked = false;
        }

        private void setAlarmForLicenseReminder()
        {
            // Schedules the reminder from the stored license expiry and passes
            // NO_OF_ALARAM_DAYS_FOR_DRIVING_LICENCE as the days argument. It relies on a profile
            // already being stored, because it reads the expiry from getUserProfileDTO's result.
            AlertNotificationUtility.createAlarm(mContext, getUserProfileDTO().getLicense_expiry(), new AlarmDTO(), Resources.GetString(Resource.String.alert_notification_driving_license_expiry_alert), Constants.NO_OF_ALARAM_DAYS_FOR_DRIVING_LICENCE);
        }


        /**
         * To Save User Profile
         */
        public void saveUserProfile()
        {
            UserProfileBL userProfileBL = new UserProfileBL(Activity);
            if (userProfileDTO == null)
            {
                userProfileDTO = new UserProfileDTO();
            }
            userProfileDTO.setOwner_name(ownerNameEditText.Text.ToString().Trim());
            userProfileDTO.setAddress(addressEditText.Text.ToString().Trim());
            userProfileDTO.setContact_number(contactNumberEditText.Text.ToString().Trim());
            userProfileDTO.setEmail_id(emailIdEditText.Text.ToString().Trim());
            userProfileDTO.setLicense_number(drivingLicenseEditText.Text.ToString().Trim());
            // An unselected date is stored as an empty string by getDataFromValidTill.
            userProfileDTO.setLicense_expiry(getDataFromValidTill());
            userProfileDTO.setCheckLicenseExpiry(licenseCheckBox.Checked);

            userId = userProfileDAO.saveOrUpdateuserProfile(userProfileDTO, false);

            if (userId > 0)
            {
                Toast.MakeText(Activity, Resources.GetString(Resource.String.saved_profile_successfully), ToastLength.Short).Show();
                KYCHomeActivity.callHomeScreen(Activity);
            }
        }

        /// <summary>
        /// Unlike the no-argument overload, a non-null argument is replaced by a fresh read from
        /// the database, so only whether it is null matters. Null starts from a blank profile;
        /// anything else starts from the stored one. That profile then gets the trimmed field
        /// values and is saved.
        /// </summary>
        public void saveUserProfile(UserProfileDTO userProfileDTO)
        {
            UserProfileBL userProfileBL = new UserProfileBL(Activity);
            if (userProfileDTO == null)
            {
                userProfileDTO = new UserProfileDTO();
            }
            else
            {
                userProfileDTO = userProfileDAO.getUserProfileData();
            }
            userProfileDTO.setOwner_name(ownerNameEditText.Text.ToString().Trim());
            userProfileDTO.setAddress(addressEditText.Text.ToString().Trim());
            userProfileDTO.setContact_number(contactNumberEditText.Text.ToString().Trim());
            userProfileDTO.setEmail_id(emailIdEditText.Text.ToString().Trim());
            userProfileDTO.setLicense_number(drivingLicenseEditText.Text.ToString().Trim());
            userProfileDTO.setLicense_expiry(getDataFromValidTill());
            userProfileDTO.setCheckLicenseExpiry(licenseCheckBox.Checked);

            userId = userProfileDAO.saveOrUpdateuserProfile(userProfileDTO, false);

            // Only a positive id counts as success; zero or a negative id leaves the user on this
            // screen with no message.
            if (userId > 0)
            {
                Toast.MakeText(Activity, Resources.GetString(Resource.String.saved_profile_successfully), ToastLength.Short).Show();
                KYCHomeActivity.callHomeScreen(Activity);
            }
        }

        /// <summary>
        /// Reads the stored profile through a new DAO on each call, so it reflects the latest save.
        /// It can return null when nothing is stored, which validateAndSaveData checks for.
        /// </summary>
        public UserProfileDTO getUserProfileDTO()
        {
            UserProfileBL userInfoBL = new UserProfileBL(Activity);
            UserProfileDTO userProfileDTO = null;
            UserProfileDAO userProfileDAO = new UserProfileDAO(Activity);
            userProfileDTO = userProfileDAO.getUserProfileData();
            return userProfileDTO;
        }

        /**
         * To Validate User Profile values
         * @return boolean value
         */
        public bool validateData()
        {
            bool flag = true;
            string ownerName = ownerNameEditText.Text.ToString();
            string address = addressEditText.Text.ToString();
            string mobileNo = contactNumberEditText.Text.ToString();
            string email = emailIdEditText.Text.ToString();
            string drivingLicenseNumber = drivingLicenseEditText.Text.ToString();
            string validTill = validTillTextview.Text.ToString();
            // Addresses of 120 characters or more are rejected, so 119 is the longest accepted; an
            // empty address passes.
            if (address.Length >= 120)
            {
                flag = false;
                addressEditText.Error = Activity.Resources.GetString(Resource.String.addres_120_chacters_are_allowed);
            }
            // && binds tighter than ||, so only lengths of exactly 4 or exactly 14 pass. Length 10
            // gives true && true and an error, length 15 fails through > 14, and length 4 makes
            // the first part false and is accepted.
            if (mobileNo.Length != 4 && mobileNo.Length < 14 || mobileNo.Length > 14)
            {
                flag = false;
                contactNumberEditText.Error = Activity.Resources.GetString(Resource.String.alert_info_invalidMobileNumber);
            }
            // Email and license number are optional: each one's format is checked only when it is
            // not empty.
            if (!TextUtils.IsEmpty(email) && !isValidEmailAddress(email))
            {
                flag = false;
                emailIdEditText.Error = Activity.Resources.GetString(Resource.String.alert_email_invalid);
            }
            if (!TextUtils.IsEmpty(drivingLicenseNumber) && !isAlphanumeric(drivingLicenseNumber))
            {
                flag = false;
                drivingLicenseEditText.Error = Activity.Resources.GetString(Resource.String.alert_drivingLicenceNumber);
            }
            // Placeholder text means no date was picked, which is an error only when the expiry
            // reminder is on. A picked date is passed to KiteUtilities.isValidDate whether or not
            // the reminder is on.
            if (validTill.Equals(Activity.Resources.GetString(Resource.String.tv_selectDate)) && licenseCheckBox.Checked)
            {
                flag = false;
                Toast.MakeText(Activity, Resources.GetString(Resource.String.alert_please_enter_driving_number), ToastLength.Short).Show();
            }
            else if (!validTill.Equals(Activity.Resources.GetString(Resource.String.tv_selectDate)) && !KiteUtilities.isValidDate(validTill))
            {
                flag = false;
                Toast.MakeText(Activity, Resources.GetString(Resource.String.expiryDate_should_no_past_date), ToastLength.Short).Show();
            }
            // Catches an untouched form: address, email and license empty, contact field at length
            // 4, and no date picked. It adds a toast on top of any earlier failure.
            if (TextUtils.IsEmpty(address) && TextUtils.IsEmpty(email) && mobileNo.Length == 4 && TextUtils.IsEmpty(drivingLicenseNumber) && validTill.Equals(Resources.GetString(Resource.String.tv_selectDate)))
            {
                flag = false;
                Toast.MakeText(Activity, Resources.GetString(Resource.String.alert_info_no_edit), ToastLength.Short).Show();
            }
            return flag;
        }

        /// <summary>
        /// Creates the DAO kept in userProfileDAO and fills the form only when a profile is stored;
        /// otherwise the fields keep their defaults from OnCreateView.
        /// </summary>
        private void getUserDataFromDataBase()
        {
            UserProfileBL userInfoBL = new UserProfileBL(Activity);
            UserProfileDTO userProfileDTO = null;
            userProfileDAO = new UserProfileDAO(Activity);
            userProfileDTO = userProfileDAO.getUserProfileData();
            if (userProfileDTO != null)
            {
                setUsersDataToUI(userProfileDTO);
            }
        }

        /// <summary>
        /// Registered only on the valid-till text view in OnCreateView.
        /// </summary>
        public void OnClick(View view)
        {
            showDatePickerDialog(view);
        }

        private void showDatePickerDialog(View view)
        {
            // The callback checks the clicked view's id, so only the valid-till field takes the
            // chosen date, formatted by Change_to_date_yymmdd.
            DatePickerFragment fragment = DatePickerFragment.NewInstance(new Action<DateTime>((DateTime time) =>
            {
                if (view.Id == Resource.Id.userValidTillTextView)
                {
                    validTillTextview.Text = KYCUtilities.Change_to_date_yymmdd(time);
                }
            }));
            fragment.Show(FragmentManager, DatePickerFragment.TAG);
        }

        /**
         *Returns the selected valid-till date, or an empty string when no date is selected.
         */
        private string getDataFromValidTill()
        {
            string validTill = validTillTextview.Text.ToString().Trim();
            if (validTill.Equals(GetString(Resource.String.selectDate)))
            {
                return "";
            }
            return validTill;
        }

        /// <summary>
        /// Saves the profile held in the field as it stands, without reading the form. The result
        /// goes into the userId parameter, which hides the field of the same name, so the field
        /// keeps its earlier value.
        /// </summary>
        public void onSaveUserProfile(int userId)
        {
            userProfileDAO = new UserProfileDAO(Activity);
            userId = userProfileDAO.saveOrUpdateuserProfile(userProfileDTO, false);
            if (userId > 0)
            {
                Toast.MakeText(Activity, "Your information has been saved.", ToastLength.Short).Show();
            }
        }

        public void onFetchUserProfile(UserProfileDTO profileDTO, Java.Lang.Exception e)
        {
            // The exception is ignored and the form is filled only while attached to an activity,
            // since setUsersDataToUI reads resources through Activity.
            if (Activity != null)
            {
                setUsersDataToUI(profileDTO);
            }
        }

        /**
         * Setting the profile data in editText fields if Profile exists in the database.
         */
        public void setUsersDataToUI(UserProfileDTO userProfileDTO)
        {
            // A null profile becomes an empty DTO, so the form is still reset.
            if (userProfileDTO == null)
            {
                userProfileDTO = new UserProfileDTO();
            }
            // Kept so the no-argument saveUserProfile updates this same object.
            this.userProfileDTO = userProfileDTO;
            ownerNameEditText.Text = userProfileDTO.getOwner_name();
            // Old errors are cleared because the new text replaces what was validated.
            ownerNameEditText.Error = null;
            ownerNameEnimation.HintAnimationEnabled = true;
            addressEditText.Text = userProfileDTO.getAddress();
            addressEditText.Error = null;
            addressEnimation.HintAnimationEnabled = true;
            contactNumberEditText.Text = userProfileDTO.getContact_number();
            contactNumberEditText.Error = null;
            contactNoEnimation.HintAnimationEnabled = true;
            emailIdEditText.Text = userProfileDTO.getEmail_id();
            emailIdEditText.Error = null;
            emailEnimation.HintAnimationEnabled = true;
            drivingLicenseEditText.Text = userProfileDTO.getLicense_number();
            drivingLicenseEditText.Error = null;
            drivingLicenseEnimation.HintAnimationEnabled = true;
            // An empty expiry shows the tv_selectDate placeholder, which validateData treats as no
            // date picked.
            if (userProfileDTO.getLicense_expiry().Equals(""))
            {
                validTillTextview.Text = Activity.Resources.GetString(Resource.String.tv_selectDate);
            }
            else if (!TextUtils.IsEmpty(userProfileDTO.getLicense_expiry()))
            {
                validTillTextview.Text = userProfileDTO.getLicense_expiry();
            }
            licenseCheckBox.Checked = userProfileDTO.isCheckLicenseExpiry();
        }

        public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
        {
            // DatePicker months are zero-based, hence month + 1: month 0 becomes January. The text
            // comes from DateTime.ToString(), whose format follows the current culture.
            validTillTextview.Text = new DateTime(year, month + 1, dayOfMonth).ToString();
        }

        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            // Shows the same toast as the checkbox click handler when the box becomes checked;
            // unchecking shows nothing.
            if (isChecked)
            {
                Toast.MakeText(mContext, Resources.GetString(Resource.String.checkbox_license_Updated), ToastLength.Short).Show();
            }
        }

        public void AfterTextChanged(IEditable s)
        {
            // Restores the prefix whenever an edit removes it; deleting one character of the
            // prefix replaces the whole text with the bare prefix. Setting Text here calls this
            // method again, but that text starts with the prefix, so the second call stops.
            if (!s.ToString().StartsWith(CONTACT_COUNTRY_CODE))
            {
                contactNumberEditText.Text = CONTACT_COUNTRY_CODE;
                SpannableString spanText = new SpannableString(contactNumberEditText.Text);
                Selection.SetSelection(spanText, contactNumberEditText.Text.Length);
            }
        }

        /// <summary>
        /// Left empty; ITextWatcher requires it and only AfterTextChanged does any work.
        /// </summary>
        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }

        /// <summary>
        /// Same behavior as the overload taking a Java.Lang.Exception, for callers that pass a
        /// System.Exception.
        /// </summary>
        public void onFetchUserProfile(UserProfileDTO profileDTO, Exception e)
        {
            if (Activity != null)
            {
                setUsersDataToUI(profileDTO);
            }
        }
    }
}
