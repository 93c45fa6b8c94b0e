/*
 * A wizard step that offers the infotainment version choices in an IviVersionDTO. newInstance puts
 * the DTO and an image path in the arguments and keeps the context statically; OnCreate reads both
 * back. OnCreateView builds the adapter with a preselected item chosen by host and download state.
 * A single choice is reported to the listener at once; with more, the list is shown and the
 * confirm button reports the adapter's selection and saves the choice count. OnAttach requires the
 * host to implement IVIVersionSelectionListener.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AlviVex.Activity;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.Utils;
using Constants = AlviVex.business.common.Constants;
using File = System.IO.File;
namespace AlviVex.Fragments
{
    public  class VersionWizardFragment: Android.Support.V4.App.Fragment
    {

        /// <summary>
        /// Argument keys shared by newInstance and OnCreate; renaming one side alone loses the
        /// value.
        /// </summary>
        private static string IVI_VERSION_DTO = "ARG_FILE_NAME";
        private static string IVI_VERSION_DTO_FILEPATH = "ARG_FILE_NAMEPATH";
        protected RecyclerView mIviFolderListView;
        protected Button mIVIConfirmBtn;
        private IviVersionDTO mIVIversionDto;
        private string imagePath;
        public IVIVersionSelectionListener mListener;
        private IVIVersionRVAdapter mIVIVersionRVAdapter;
        /// <summary>
        /// Static: set by each newInstance call, shared by all instances and cleared in OnDestroy.
        /// </summary>
        public static Context mcontext;

        public interface IVIVersionSelectionListener
        {
            void onIVIVersionSelected(IviVersionItemDTO iviVersionDtoSelected);
        }

        public static VersionWizardFragment newInstance(Context context ,IviVersionDTO iviVersionDTO,string path)
        {
            VersionWizardFragment fragment = new VersionWizardFragment();
            Bundle args = new Bundle();
            args.PutSerializable(IVI_VERSION_DTO, iviVersionDTO);
            args.PutString(IVI_VERSION_DTO_FILEPATH,path);
            fragment.Arguments = args;
            mcontext = context;
            return fragment;
        }
        public Android.Widget.TextView infotainmentText;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (((AppCompatActivity)Activity).SupportActionBar != null)
            {
                ((AppCompatActivity)Activity).SupportActionBar.Hide();
            }
            if (Arguments != null)
            {
                mIVIversionDto = (IviVersionDTO)Arguments.GetSerializable(IVI_VERSION_DTO);
                imagePath = Arguments.GetString(IVI_VERSION_DTO_FILEPATH);
            }      
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = (ViewGroup)inflater.Inflate(Resource.Layout.view_ivi_version, container, false);
            mIVIConfirmBtn = (Button)view.FindViewById(Resource.Id.btnSubmit);
            mIviFolderListView = (RecyclerView)view.FindViewById(Resource.Id.IviFolderListView);
            // Looked up in the host activity's layout rather than the fragment's, so the host must
            // contain connectionText.
            infotainmentText = (Android.Widget.TextView)this.Activity.FindViewById<Android.Widget.TextView>(Resource.Id.connectionText);
            infotainmentText.Visibility = ViewStates.Visible;
            infotainmentText.Text = "Select Infotainment Type";

            // Under RENTELIOSetupActivity the default version is preselected, with images under
            // Document_Path/temp plus Package_PATH. Otherwise the saved choice is preselected
            // unless a vehicle download is in progress, in which case the default is used, and
            // images come from imagePath.
            if (Activity is RENTELIOSetupActivity)
            {

                mIVIVersionRVAdapter = new IVIVersionRVAdapter(mIVIversionDto.getIviVersionItemList(), Activity, getIVIItemDto(true), FrameworkConstants.Document_Path + Java.IO.File.Separator + "temp" + FrameworkConstants.Package_PATH);

            }
            else
            {
                if (GlobalClass.mDownloadingVehicleInformationDTO == null)
                {
                    mIVIVersionRVAdapter = new IVIVersionRVAdapter(mIVIversionDto.getIviVersionItemList(), Activity, getIVIItemDto(false), imagePath);
                }
                else
                {
                    mIVIVersionRVAdapter = new IVIVersionRVAdapter(mIVIversionDto.getIviVersionItemList(), Activity, getIVIItemDto(true), imagePath);
                }
            }
            // With zero items nothing is shown and the listener is not called.
            if (mIVIversionDto.getIviVersionItemList().Count > 0)
            {
                if (mIVIversionDto.getIviVersionItemList().Count > 1)
                {
                    mIviFolderListView.HasFixedSize = true;
                    mIviFolderListView.SetLayoutManager(new LinearLayoutManager(Activity));
                    mIviFolderListView.SetAdapter(mIVIVersionRVAdapter);
                    mIviFolderListView.Animation = null;

                }
                else
                {
                    // One item is reported at once without user input; OnAttach has already set
                    // mListener by this point, and the item count is not saved on this path.
                    mListener.onIVIVersionSelected(mIVIversionDto.getIviVersionItemList()[0]);
                }
            }
            mIVIConfirmBtn.Click += MIVIConfirmBtn_Click;
            return view;
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            try
            {
                // The host context must implement the listener; the catch rethrows with a message
                // naming the context.
                mListener = (IVIVersionSelectionListener)context;
            }
            catch (Java.Lang.ClassCastException e)
            {
                throw new Java.Lang.ClassCastException(context.ToString() + " must implement IVIVersionSelectionListener ");
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            mcontext = null;
        }

        private void MIVIConfirmBtn_Click(object sender, EventArgs e)
        {

            mListener.onIVIVersionSelected(mIVIVersionRVAdapter.getSelectedIviVersionItemDTO());
            // Saves the number of choices offered only on confirm; for example, three items store
            // 3 under IVI_TYPES_COUNT.
            FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity).Edit().PutInt(business.common.Constants.IVI_TYPES_COUNT, mIVIversionDto.getIviVersionItemList().Count).Apply();

        }

        /// <summary>
        /// When true, picks the item for the default version's folder; when false, picks the item
        /// for the folder saved under IVI_VERSION_SELECTED, falling back to the default folder when
        /// none is saved.
        /// </summary>
        private IviVersionItemDTO getIVIItemDto(bool isVehicleChange)
        {
            IviVersionItemDTO mIviVersionItemDto = null;
            if (isVehicleChange)
            {
                mIviVersionItemDto = mIVIversionDto.getIviVersionItem(mIVIversionDto.getDefIviVersionDto().getFolderName());

            }
            else
            {
                string folderName = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity).GetString(Constants.IVI_VERSION_SELECTED, mIVIversionDto.getDefIviVersionDto().getFolderName());
                mIviVersionItemDto = mIVIversionDto.getIviVersionItem(folderName);
            }


            return mIviVersionItemDto;
        }


    }
}
