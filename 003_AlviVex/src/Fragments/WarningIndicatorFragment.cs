/*
 * Shows the warning and indicator items in a RecyclerView. OnCreateView sets the toolbar title,
 * loads the telltale JSON file from the package folder and hands its items to a
 * WarningIndicatorAdapter. The later lifecycle callbacks tell the adapter whether the fragment is
 * resumed. On stop and on destroy they close its alert dialog and call StopTTS. The menu methods
 * show or hide the activity's home item.
 */
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Utils;

namespace AlviVex.Fragments
{
    class WarningIndicatorFragment : BaseFragment
    {
        private static string KEY_TELLTALE_DTO = "telltale_dto";

        RecyclerView mRecyclerView;
        RecyclerView.LayoutManager mLayoutManager;

        private JsonParserBL mJsonParserBL;

        private ImageView iv_home, iv_search;

        private TextView title_Text;

        private WarningIndicatorAdapter warningAdapter;

        /// <summary>
        /// Stores the DTO in the fragment arguments with PutSerializable, which requires
        /// TelltaleDTO to be Java-serializable.
        /// </summary>
        public static WarningIndicatorFragment newInstance(TelltaleDTO telltaleDTO)
        {
            WarningIndicatorFragment warningIndicatorFragment = new WarningIndicatorFragment();
            Bundle args = new Bundle();
            args.PutSerializable(KEY_TELLTALE_DTO, telltaleDTO);
            warningIndicatorFragment.Arguments = args;
            return warningIndicatorFragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ViewGroup aRootView = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_warning_indicator, container, false);
            mContextActivity.getmToolbar().Title = "Warnings & Indicators";
            mRecyclerView = aRootView.FindViewById<RecyclerView>(Resource.Id.rv_warning_indicator);
            mJsonParserBL = new JsonParserBL(Activity);

            // The path is PACKAGE_PATH + TELLTALE_FILES_PATH + "/" + TELLTALE_CONTENT_FILE_NAME;
            // only the last join adds a slash.
            var telltaleObj = mJsonParserBL.getTelltaleInfoFromJSONFile(FrameworkConstants.Package_PATH + FrameworkConstants.TELLTALE_FILES_PATH + "/" + FrameworkConstants.TELLTALE_CONTENT_FILE_NAME);
            warningAdapter = new WarningIndicatorAdapter(Activity, telltaleObj.getTelltaleItems(), mRecyclerView);
            mLayoutManager = new MyCustomLayoutManager(Activity);

            mRecyclerView.SetLayoutManager(mLayoutManager);
            mRecyclerView.SmoothScrollToPosition(warningAdapter.viewPosition);
            mRecyclerView.SetAdapter(warningAdapter);
            mRecyclerView.SetItemAnimator(new DefaultItemAnimator());

            return aRootView;

        }

        /// <summary>
        /// Keeps the adapter's resumed flag in step with the fragment. The null check covers a
        /// fragment whose view was never created.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            if (warningAdapter != null)
            {
                warningAdapter.setActivityResumed(true);
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            if (warningAdapter != null)
            {
                warningAdapter.setActivityResumed(false);
            }
        }

        /// <summary>
        /// Closes the dialog and calls StopTTS before the base stop. There is no null check here,
        /// so this depends on OnCreateView having created the adapter.
        /// </summary>
        public override void OnStop()
        {
            warningAdapter.alertDialogClose();
            warningAdapter.StopTTS();

            base.OnStop();
        }

        /// <summary>
        /// Repeats the OnStop cleanup, so after a normal stop these adapter calls run a second
        /// time.
        /// </summary>
        public override void OnDestroy()
        {
            warningAdapter.alertDialogClose();
            warningAdapter.StopTTS();
            base.OnDestroy();
        }

        /// <summary>
        /// Only once the home item exists, sets its visibility from the argument and always hides
        /// the bookmark item.
        /// </summary>
        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }

        /// <summary>
        /// Shows the home item when it exists and leaves the bookmark item unchanged.
        /// </summary>
        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }
    }
}
