/*
 * Builds and drives a navigation drawer that lists the downloaded vehicle manuals with the active
 * one first, an entry for a download in progress, an add-vehicle entry and a filtered set of
 * settings entries. Picking a vehicle unzips its package, checks the server for a newer data set,
 * reads the version file and then either opens a version wizard or configures the data and marks
 * the vehicle active. The update path fetches a JSON answer, reads a signed URL, downloads and
 * extracts the zip, copies it into the temp folder and checks again. These steps hand off through
 * listener callbacks and share state through GlobalClass.mDownloadingVehicleInformationDTO and the
 * static isInfoClick and isFromSlideMenu flags, so they have to run in this order.
 */
namespace AlviVex.Fragments {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Threading;
	using System.Threading.Tasks;
	using Android.OS;
	using Android.App;
	using Android.Content;
	using Android.Support.V4.App;
	using Android.Support.V7.App;
	using Android.Support.V7.Widget;
	using Android.Views;
	using Android.Widget;
	using AlviVex.Activity;
	using AlviVex.Adapter;
	using AlviVex.business.common;
	using AlviVex.DAO.Data;
	using AlviVex.DAO;
	using AlviVex.DTO;
	using AlviVex.task;
	using AlviVex.Utils;
	using static AlviVex.Adapter.NavigationDrawerListAdapter;
	using static AlviVex.business.common.VehicleDataManagerBL;
	using AlertDialog = Android.App.AlertDialog;
	using Boolean = System.Boolean;
	using Environment = System.Environment;
	using Exception = System.Exception;
	using File = Java.IO.File;
	using Void = Java.Lang.Void;

	/// <summary>
	/// Fragment behind the drawer list; it implements the adapter's click listener and the callback
	/// interfaces of the async tasks it starts, so results from the list, the zip tasks, the config
	/// task, the version parser and the update parser all return here. The host activity must be a
	/// MainActivity that also implements OnNavigationItemClickListener, because OnViewCreated casts
	/// to both.
	/// </summary>
	public class NavigationDrawerListFragment : Android.Support.V4.App.Fragment, AlviVex.Adapter.NavigationDrawerListAdapter.DrawerListItemClickEventsListener,
		OnDownloadedVehicleListFetchListener, AlviVex.business.common.VehicleDataManagerBL.OnVehicleDataDownloadListener,
		DeleteVehicleDataSetAsyncTask.VehicleDataSetDeletedListener, ZipFile.ZipConfigAsyncTaskListener, InitialConfigAsyncTask.InitialConfigAsyncTaskListener,
		IviVersionFileAsyncTask.IviVersionFileParseCompletedListener, ZipFileUpdateAsync.ZipUpdateAsyncTaskListener,
		NavigationDrawerListFragment.UpdateDownloadUrlParserTask.UpdateURLStatus, VehiclePickerFragment.NavigationProgress {
		/// <summary>
		/// Request code passed to StartActivityForResult for the vehicle picker and compared in
		/// OnActivityResult.
		/// </summary>
		private static int REQUEST_CODE_PICK_VEHICLE = 1;
		private static int REQUEST_CODE_ASK_PERMISSIONS = 2;
		/// <summary>
		/// Set to true when an update check is started from the menu or an update download is
		/// accepted, and cleared by Cancel or by parseIVIVersionInfoFile when the flow did not
		/// start from the slide menu. It is static, so the nested parser task can change it as
		/// well.
		/// </summary>
		public static Boolean isInfoClick = false;
		private AddVehicleListItem mAddVehicleListItem;
		private NavigationDrawerListAdapter mNavigationDrawerListAdapter;

		protected ImageView mManageProfileImgBtn;

		protected RecyclerView mDrawerList;

		protected LinearLayout mRootContainer;

		protected TextView mOwnerNameTextView;

		private List<DrawerListItem> mDrawerListItems;

		/// <summary>
		/// mUpdatingVehicleListItem is the existing row whose data identifier matches the running
		/// download; mDownloadingVehicleListItem is an extra row added only when the running
		/// download matches none of the downloaded vehicles. populateDrawerListItem resets both of
		/// them.
		/// </summary>
		private VehicleListItem mDownloadingVehicleListItem, mUpdatingVehicleListItem;

		private List<VehicleInformationDTO> mVehicleListItems;
		/// <summary>
		/// Row waiting for delete confirmation; onVehicleDataDeletedListener removes it from the
		/// adapter once the deletion is reported.
		/// </summary>
		private VehicleListItem vehicleList;

		private File mPDFFile;
		private ISharedPreferences mActiveVehicleSharedPreferences;

		private AlertDialog mStorageErrorDialog;

		private VehicleDataManagerBL mVehicleDataManagerBL;

		private VehicleInformationDTO mVehicleInformationDTO;
		/// <summary>
		/// Handler and action used to remove a cancelled download's row after a delay; see
		/// onVehicleUpdateCancelIconClick.
		/// </summary>
		public Android.OS.Handler handler;
		private Action alertMyaction;

		/// <summary>
		/// Static unpack progress dialog created in unpackVehicleData, advanced by onUnpackProgress
		/// and dismissed by onZipCompleted or onZipError, so it must exist before any of those
		/// callbacks run.
		/// </summary>
		public static ProgressDialog mSelectProgressDialog;
		/// <summary>
		/// Created once and reused by each showAlertDialog call, which only swaps its content view.
		/// </summary>
		private PopupWindow mNotifyDownloadPopupWindow;
		private ProgressDialog mProgressDialog;
		private OnNavigationItemClickListener mOnNavigationItemClickListener;
		private MainActivity mBaseActivity;
		/// <summary>
		/// Holds the last parsed version list so it can be handed to VersionWizardFragment.
		/// </summary>
		public static IviVersionDTO versionDtoS;
		/// <summary>
		/// True only while an update started from a vehicle row's update icon is running.
		/// onUpdateZipCompleted then copies the package back from temp, and parseIVIVersionInfoFile
		/// keeps isInfoClick and resets this flag.
		/// </summary>
		public static Boolean isFromSlideMenu = false;

		public override void OnCreate(Android.OS.Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);

			// Read in populateDrawerListItem for the IVI type count and written in createSnapshot
			// with the selected version folder and PDF file name.
			mActiveVehicleSharedPreferences = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState) {
			var view = inflater.Inflate(Resource.Layout.fragment_navigation_drawer, container, false);

			mManageProfileImgBtn = view.FindViewById<ImageView>(Resource.Id.manageProfileImgButton);
			mDrawerList = view.FindViewById<RecyclerView>(Resource.Id.navigationDrawerList);
			mRootContainer = view.FindViewById<LinearLayout>(Resource.Id.navigationDrawerRootRelativeLayout);
			mOwnerNameTextView = view.FindViewById<TextView>(Resource.Id.ownerNameTextView);
			mManageProfileImgBtn.Click += MManageProfileImgBtn_Click;
			// Stores this instance in the shared GlobalClass.navigationTask field; the field is
			// replaced each time the view is recreated.
			GlobalClass.navigationTask = this;

			return view;
		}

		private void MManageProfileImgBtn_Click(object sender, EventArgs e) {
			var fragment = new UserProfileFragment();
			// Replaces the main content and records the change under the "Home" back stack name,
			// the same pattern every settings entry uses, then tells the host activity that an
			// item was clicked.
			this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
			mOnNavigationItemClickListener.onItemClick();
		}

		public override void OnStart() {
			base.OnStart();
		}

		public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState) {
			base.OnViewCreated(view, savedInstanceState);
			// Both casts throw InvalidCastException if the host activity is not a MainActivity
			// implementing OnNavigationItemClickListener.
			mBaseActivity = (MainActivity)Activity;
			mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(mBaseActivity);
			mOnNavigationItemClickListener = (OnNavigationItemClickListener)Activity;
			mOnNavigationItemClickListener.onHomeItemClick();
			
			mDrawerList.SetLayoutManager(new LinearLayoutManager(mBaseActivity));
			var itemAnimator = new DefaultItemAnimator();
			// With change animations off, NotifyItemChanged redraws a row in place instead of
			// cross-fading it, which matters for rows that are refreshed repeatedly such as
			// download progress.
			itemAnimator.SupportsChangeAnimations = false;
			mDrawerList.SetItemAnimator(itemAnimator);
			// The list is built later, when the data manager calls back onVehicleListFetched.
			createVehicleListForNavigationDrawer();
		}

		void createVehicleListForNavigationDrawer() {
			mVehicleDataManagerBL.getDownloadedVehicleList(Activity, this);
		}

		public void onDrawerOpened(Boolean aOpened) {
			// Only a closed state (false) launches KYCHomeActivity with the open-drawer extra set
			// to true; true does nothing here.
			if (!aOpened) {
				StartActivity(new Intent(Application.Context, typeof(KYCHomeActivity)).PutExtra(Constants.KEY_OPEN_DRAWER, true));
			}
		}

		public void onAddVehicleListItemClick(AddVehicleListItem aAddVehicleListItem) {
			// Resets the stored app version from any previous update check before the picker
			// opens; the picker is not opened while any vehicle download is active.
			GlobalClass.updatedAppVersion = 0;
			if (!mVehicleDataManagerBL.isDownloadActive()) {
				var vehiclePickerActivity = new Intent(Activity, typeof(SelectVehicleActivity));
				StartActivityForResult(vehiclePickerActivity, REQUEST_CODE_PICK_VEHICLE);
			}
			else {
				Toast.MakeText(Activity, "Download is in Progress.. Please wait.", ToastLength.Long).Show();
			}

		}

		/// <summary>
		/// Dispatches on the clicked entry's display text, compared against resource strings, so
		/// the entries in settings_list_array must match these strings exactly. Most branches clear
		/// the back stack first, so the new fragment sits directly above the home screen with one
		/// "Home" entry.
		/// </summary>
		public void onSettingItemClick(SettingsListItem aSettingsListItem) {
			var name = aSettingsListItem.getName();
			if (name.Equals(GetString(Resource.String.text_settings))) {
				clearBackStack();
				var fragment = new SettingsFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_app_settings))) {
				clearBackStack();
				var fragment = new AppFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();

			}
			else if (name.Equals(GetString(Resource.String.text_contactus))) {
				clearBackStack();
				var fragment = new ContactUsFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_about_the_app))) {
				clearBackStack();
				var fragment = new AboutAppFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_owners_manual))) {
				string PdfPath;
				// The owner's manual path is Document_Path, then PDFS_FILES_PATH, then
				// OWNER_MANUALS_FILENAME. When the file is absent nothing is shown; when it exists
				// but cannot be opened, a toast is shown.
				PdfPath = FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.PDFS_FILES_PATH + File.Separator + FrameworkConstants.OWNER_MANUALS_FILENAME;
				mPDFFile = new File(PdfPath);
				if (mPDFFile.Exists()) {
					try {
						KiteUtilities.showPdf(mPDFFile, Activity);
					}
					catch (Exception) {
						Toast.MakeText(Activity, "Unable to open the owner's manual.", ToastLength.Long).Show();
					}
				}

			}
			else if (name.Equals(GetString(Resource.String.text_features))) {
				clearBackStack();
				var fragment = new FeaturesFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_visual_guide))) {
				clearBackStack();
				var fragment = new VisualGuideActivity();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_quick_guide))) {
				clearBackStack();
				var fragment = new QuickGuideListFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_warning_indicator))) {
				clearBackStack();
				var fragment = new WarningIndicatorFragment();
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, fragment).AddToBackStack("Home").Commit();
				mOnNavigationItemClickListener.onItemClick();
			}
			else if (name.Equals(GetString(Resource.String.text_check_for_updates))) {
				// Both branches start the same version-file parse on the package folder outside
				// temp; the second branch also clears a stale global downloading vehicle first.
				// onItemClick runs whether or not a download blocked the check.
				if (!mVehicleDataManagerBL.isDownloadActive()) {
					mVehicleInformationDTO = GlobalClass.mDownloadingVehicleInformationDTO;
					if (mVehicleInformationDTO == null) {
						isInfoClick = true;
						var objIvi = new IviVersionFileAsyncTask(Activity, this, FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH);
						// Runs on the thread pool executor so it is not queued behind other
						// AsyncTasks on the serial executor; the result arrives in
						// onIviVersionParsed.
						objIvi.ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor);
					}
					else {
						isInfoClick = true;
						GlobalClass.mDownloadingVehicleInformationDTO = null;
						var objIvi = new IviVersionFileAsyncTask(Activity, this, FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH);
						objIvi.ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor);
					}

				} else {
					Toast.MakeText(Activity, "Download is in Progress.. Please wait.", ToastLength.Long).Show();
				}
				mOnNavigationItemClickListener.onItemClick();
			}

		}

		public void onVehicleListItemClick(VehicleListItem aVehicleListItem) {
			// Clicking the vehicle that is already active does nothing; any other vehicle asks for
			// confirmation before it is unpacked. While a download is active, the host goes back
			// to home and a toast explains why.
			if (!mVehicleDataManagerBL.isDownloadActive()) {
				mVehicleInformationDTO = aVehicleListItem.getVehicleInformationDTO();
				if (!mVehicleInformationDTO.mModelName.Equals(mVehicleDataManagerBL.getVehicleActiveName())) {
					showVehicleUnpackConfirmationPopup(mVehicleInformationDTO);
				}
			}
			else {
				mOnNavigationItemClickListener.onHomeItemClick();
				Toast.MakeText(Activity, "Download is in Progress.. Please wait.", ToastLength.Long).Show();
			}
		}

		/// <summary>
		/// Starts an update for one vehicle row. It needs both an internet connection and a
		/// reachable server; if a connection exists but the server cannot be reached, no message is
		/// shown.
		/// </summary>
		public async void onVehicleUpdateIconClick(VehicleListItem aVehicleListItem) {
			if (!mVehicleDataManagerBL.isDownloadActive()) {
				var targetDir = FrameworkConstants.Document_Path + File.Separator + "temp" + File.Separator;
				var tempDir = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH;
				if (GlobalClass.internetConnectionCheck(Activity)) {
					if (GlobalClass.CanReachServer()) {

						var configDialog = new ProgressDialog(Activity);
						configDialog.SetMessage("Checking Server for Updates..");
						configDialog.SetCanceledOnTouchOutside(false);
						configDialog.Show();
						// The three-second sleep runs on a pool thread, so the UI stays responsive
						// while the dialog is shown for at least that long.
						await Task.Run(() => {
							Thread.Sleep(3000);
							return true;
						});
						// The package folder is copied into temp before it is emptied, so the
						// unpacked data survives; onUpdateZipCompleted copies it back when
						// isFromSlideMenu is set.
						KYCUtilities.copyFileOrDirectory(tempDir, targetDir);
						KYCUtilities.deleteFilesFromDirectory(new File(tempDir));
						configDialog.Dismiss();

						mVehicleInformationDTO = aVehicleListItem.getVehicleInformationDTO();
						// Marks this as a slide-menu update so onUpdateZipCompleted and
						// parseIVIVersionInfoFile take their slide-menu branches.
						isFromSlideMenu = true;
						checkForUpdate(mVehicleInformationDTO);
					}
				}
				else {
					var alert = new Android.Support.V7.App.AlertDialog.Builder(Activity);
					alert.SetTitle("Alert");
					alert.SetMessage("No Internet Available,Connect To Internet");
					alert.SetPositiveButton("Cancel", (senderAlert, args) => {

					});
					Dialog dialog = alert.Create();
					dialog.SetCanceledOnTouchOutside(false);
					dialog.Show();
				}

			}
			else {
				Toast.MakeText(Activity, "Vehicle Download is in Progress. Please wait", ToastLength.Long).Show();
			}
		}
		
		/*Delete Confirmation Popup*/
		public void onVehicleDeleteIconClick(VehicleListItem aVehicleListItem) {
			showDeleteConfirmationPopup(aVehicleListItem);
		}

		/// <summary>
		/// Remembers the row in vehicleList before showing the dialog, because the delete callback
		/// only reports true or false and needs to know which row to remove.
		/// </summary>
		private void showDeleteConfirmationPopup(VehicleListItem aVehicleListItem) {
			VehicleInformationDTO vehicleInformationDTO = aVehicleListItem.getVehicleInformationDTO();
			vehicleList = aVehicleListItem;

			var dialogBuilder = new AlertDialog.Builder(mBaseActivity);
			dialogBuilder.SetTitle(mBaseActivity.GetString(Resource.String.label_delete_manual));
			var message = string.Format(Resources.GetString(Resource.String.label_vehicle_remove), vehicleInformationDTO.getModelName());
			dialogBuilder.SetMessage("Do you want to delete " + vehicleInformationDTO.mModelName + " manual?");
			dialogBuilder.SetPositiveButton("Delete", (senderAlert, args) => {
				// Deletion is carried out by the data manager and its result comes back through
				// onVehicleDataDeletedListener.
				mVehicleDataManagerBL.deleteVehicleDataSetDownloadedData(Activity ,vehicleInformationDTO, this);

			});
			dialogBuilder.SetNegativeButton("Cancel", (senderAlert, args) => {
			});
			Dialog dialog = dialogBuilder.Create();
			dialog.Show();
		}

		/// <summary>
		/// The parameter hides the field of the same name, so the Yes handler unpacks exactly the
		/// vehicle passed in, even if the field changes later.
		/// </summary>
		private void showVehicleUnpackConfirmationPopup(VehicleInformationDTO mVehicleInformationDTO) {
			var dialogBuilder = new AlertDialog.Builder(mBaseActivity);
			dialogBuilder.SetTitle(mBaseActivity.GetString(Resource.String.label_unpack));
			var message = string.Format(Resources.GetString(Resource.String.text_vehicle_configuration_confirmation), mVehicleInformationDTO.getModelName());
			dialogBuilder.SetMessage("Do you want to configure app for " + mVehicleInformationDTO.mModelName + " manual?");
			dialogBuilder.SetPositiveButton(mBaseActivity.GetString(Resource.String.text_yes), (senderAlert, args) => {
				unpackVehicleData(mVehicleInformationDTO);

			});
			dialogBuilder.SetNegativeButton("Cancel", (senderAlert, args) => {
			});
			Dialog dialog = dialogBuilder.Create();
			dialog.Show();
		}

		/// <summary>
		/// Starts configuring a chosen vehicle by extracting Document_Path/zip/&lt;model
		/// name&gt;.zip into Document_Path/temp/. It records the vehicle in
		/// GlobalClass.mDownloadingVehicleInformationDTO, which onZipCompleted, checkForUpdate and
		/// onSnapshotCreationCompleted read later. Clearing isFromSlideMenu makes the later steps
		/// take the plain selection path.
		/// </summary>
		public void unpackVehicleData(VehicleInformationDTO aVehicleInformationDTO) {
			//Selection is Confirmed. Start Configuration
			isFromSlideMenu = false;

			mSelectProgressDialog = new ProgressDialog(Activity);
			mSelectProgressDialog.SetTitle(aVehicleInformationDTO.getModelName());
			mSelectProgressDialog.SetMessage("Unpacking...");
			// A horizontal bar from 0 to 100 that cannot be cancelled; onUnpackProgress sets its
			// value.
			mSelectProgressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
			mSelectProgressDialog.Progress = 0;
			mSelectProgressDialog.Indeterminate = false;
			mSelectProgressDialog.Max = 100;

			mSelectProgressDialog.SetCancelable(false);
			mSelectProgressDialog.Show();

			GlobalClass.mDownloadingVehicleInformationDTO = aVehicleInformationDTO;
			var source = FrameworkConstants.Document_Path + File.Separator + "zip" + File.Separator + aVehicleInformationDTO.mModelName + ".zip";
			var destination = FrameworkConstants.Document_Path + File.Separator + "temp" + File.Separator;
			Console.WriteLine("Download Complete", "Download Complete");
			ZipFile cv = new ZipFile(Activity, source, destination, this);
			cv.Execute();
		}

		public void onVehicleUpdateCancelIconClick(VehicleListItem aVehicleListItem) {
			// The dialog is offered only while a download is active, and Yes cancels only if the
			// clicked row's identifier matches the vehicle currently downloading.
			if (mVehicleDataManagerBL.isDownloadActive()) {
				VehicleInformationDTO vehicleInformationDTO = aVehicleListItem.getVehicleInformationDTO();
				var dialogBuilder = new AlertDialog.Builder(mBaseActivity);
				dialogBuilder.SetTitle("Cancel");
				var message = string.Format(Resources.GetString(Resource.String.label_vehicle_remove), vehicleInformationDTO.getModelName());
				dialogBuilder.SetMessage("Do you wish to cancel the download of " + vehicleInformationDTO.mModelName + " Manual ?");
				dialogBuilder.SetPositiveButton("Yes", (senderAlert, args) => {
					if (vehicleInformationDTO.mDataIdentifier.Equals(mVehicleDataManagerBL.getDownloadingVehicleDataIdentifier())) {
						var dac = new DefaultCloudAdapter(Activity);
						dac.cancelDownload();

						// The handler is created inside the dialog click on the UI thread, so the
						// delayed action also runs there. After 2000 ms it removes the row,
						// refreshes the list and clears the manager's download data.
						handler = new Handler();
						alertMyaction = delegate () {
							mNavigationDrawerListAdapter.removeItem(aVehicleListItem);
							mNavigationDrawerListAdapter.NotifyDataSetChanged();
							mVehicleDataManagerBL.setVehicleDataNull();
						};
						handler.PostDelayed(alertMyaction, 2000);
					}
				});
				dialogBuilder.SetNegativeButton("No", (senderAlert, args) => {
				});
				Dialog dialog = dialogBuilder.Create();
				dialog.Show();



			}
		}

		public void onVehicleListFetched(List<VehicleInformationDTO> aVehicleInformationDTOs) {
			// The list is reordered in place before being stored and turned into rows, so
			// mVehicleListItems also has the active vehicle first.
			moveActiveVehicleItemToTop(aVehicleInformationDTOs);
			mVehicleListItems = aVehicleInformationDTOs;
			populateDrawerListItem(aVehicleInformationDTOs);
		}

		public void onError() {
		}

		/// <summary>
		/// Rebuilds the whole row list in this order: downloaded vehicles, an optional in-progress
		/// row, the add-vehicle row, then the settings rows. Example: downloaded A (active) and B
		/// while C is downloading gives A, B, C, Add, settings; if B itself is downloading, B's
		/// existing row is kept in mUpdatingVehicleListItem and no extra row is added.
		/// </summary>
		private void populateDrawerListItem(List<VehicleInformationDTO> downloadedVehicleListItems) {
			mDrawerListItems = new List<DrawerListItem>();
			mUpdatingVehicleListItem = null;
			mDownloadingVehicleListItem = null;

			foreach (VehicleInformationDTO vehicleInformationDTO in downloadedVehicleListItems) {
				VehicleListItem aVehicleListItem = new VehicleListItem(vehicleInformationDTO);
				if (mVehicleDataManagerBL.isDownloadActive() && vehicleInformationDTO.mDataIdentifier.Equals(mVehicleDataManagerBL.getDownloadingVehicleDataIdentifier())) {
					mUpdatingVehicleListItem = aVehicleListItem;
				}
				mDrawerListItems.Add(aVehicleListItem);
			}

			if (mUpdatingVehicleListItem == null && mVehicleDataManagerBL.isDownloadActive()) {
				mVehicleInformationDTO = mVehicleDataManagerBL.getDownloadingVehicleInformationDTO();
				mDownloadingVehicleListItem = new VehicleListItem(mVehicleInformationDTO);
				mDrawerListItems.Add(mDownloadingVehicleListItem);
			}
			mAddVehicleListItem = new AddVehicleListItem();
			mDrawerListItems.Add(mAddVehicleListItem);

			var drawerListItemsArray = mBaseActivity.Resources.GetStringArray(Resource.Array.settings_list_array);

			foreach (var s in drawerListItemsArray) {
				// Check for updates appears only when the stored IVI type count is above 1; a
				// missing value reads as -1 and hides it, as does a count of 1. Features appears
				// only when the active vehicle name equals one fixed model name. Every other entry
				// is always added.
				if ((!s.Equals(GetString(Resource.String.text_check_for_updates)) || mActiveVehicleSharedPreferences.GetInt(Constants.IVI_TYPES_COUNT, -1) > 1) && 
					(!s.Equals(GetString(Resource.String.text_features)) || mVehicleDataManagerBL.getVehicleActiveName().Equals("Nexon"))) { //Show check for update option only if a second ivi type is available for a download
					SettingsListItem settingsListItem = new SettingsListItem(s);
					mDrawerListItems.Add(settingsListItem);
				}
			}
			// A new adapter replaces the previous one on each rebuild, so references to old rows
			// or the old adapter become stale.
			mNavigationDrawerListAdapter = new NavigationDrawerListAdapter(mDrawerListItems, this, mBaseActivity);
			mDrawerList.SetAdapter(mNavigationDrawerListAdapter);
		}

		/// <summary>
		/// Moves the first vehicle the manager reports as active to index 0 and keeps the others in
		/// order. Example: A, B, C with C active becomes C, A, B. An empty list, or one with no
		/// active vehicle, is left unchanged.
		/// </summary>
		private void moveActiveVehicleItemToTop(List<VehicleInformationDTO> aVehicleInformationDTOs) {
			VehicleInformationDTO vehicleItemToBeMovedUp = null;
			foreach (VehicleInformationDTO vehicleInformationDTO in aVehicleInformationDTOs) {
				if (mVehicleDataManagerBL.isVehicleActive(vehicleInformationDTO)) {
					vehicleItemToBeMovedUp = vehicleInformationDTO;
					break;
				}
			}

			if (vehicleItemToBeMovedUp != null) {
				aVehicleInformationDTOs.Remove(vehicleItemToBeMovedUp);
				aVehicleInformationDTOs.Insert(0, vehicleItemToBeMovedUp);
			}
		}

		public override void OnActivityResult(int requestCode, int resultCode, Intent data) {
			base.OnActivityResult(requestCode, resultCode, data);
			if (requestCode == REQUEST_CODE_PICK_VEHICLE) {
			}
		}

		private void downloadVehicleManualData() {
			mUpdatingVehicleListItem = null;
			// Uses the mVehicleInformationDTO field, so that field must be set before this is
			// called. Only the add row is refreshed; its index is found in mDrawerListItems, the
			// same list the adapter was built from.
			mVehicleDataManagerBL.downloadVehicleData(Activity, mVehicleInformationDTO, this, null);
			mAddVehicleListItem.setEnabled(false);
			mNavigationDrawerListAdapter.NotifyItemChanged(mDrawerListItems.IndexOf(mAddVehicleListItem));
		}

		//VehicleDataManagerBL.OnVehicleDataDownloadListener implementation
		public void onVehicleDownloadStateChanged(VehicleInformationDTO aVehicleInformationDTO, DownloadState aDownloadState) {
		}

		public void onVehicleDownloadProgressChanged(VehicleInformationDTO aVehicleInformationDTO, long aBytesDownloaded, long aTotalBytes) {
		}

		public void onVehicleDataDeletedListener(Boolean isVehicleDeleted) {
			// A false result shows nothing and leaves the row in place.
			if (isVehicleDeleted) {
				Toast.MakeText(Activity, Resources.GetString(Resource.String.label_vehicle_removed), ToastLength.Long).Show();
				mNavigationDrawerListAdapter.removeItem(vehicleList);
			}
		}
		//ZipFile.ZipConfigAsyncTaskListener Implementation

		public void onZipCompleted() {
			FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity).Edit().Remove(Constants.IVI_VERSION_SELECTED).Commit(); //First time IVI File is not cleared which was cleared initially from the back end zip.
			// With a connection, the server is asked about newer data for the vehicle just
			// unpacked; offline, the unpacked version file is parsed directly.
			mSelectProgressDialog.Dismiss();
			if (GlobalClass.internetConnectionCheck(Activity)) {
				checkForUpdate(GlobalClass.mDownloadingVehicleInformationDTO);
			}
			else {
				parseIVIVersionInfoFile();
			}
		}

		public void onZipError(String errorName) {
			mSelectProgressDialog.Dismiss();
			GlobalClass.showCommonAlert(Activity, "", errorName);
		}

		/// <summary>
		/// Same server check as checkForUpdate, but for the active vehicle, and it only records the
		/// result instead of starting a download. Each path, including a parse exception, ends by
		/// dismissing the progress dialog; nothing is fetched when the data is already marked as
		/// downloaded.
		/// </summary>
		public async void checkForActiveVehicleUpdate(VehicleInformationDTO vehicleInformationDTO) {
			mProgressDialog = new ProgressDialog(Activity);
			mProgressDialog.SetMessage("Checking Server for Updates..");
			mProgressDialog.SetCanceledOnTouchOutside(false);
			mProgressDialog.Show();
			await Task.Run(() => {
				Thread.Sleep(5000);
				return true;
			});

			var kycdatafile = new VehicleDataManagerBL(Activity).checkIfVehicleDataIsAlreadyDownloaded(Activity, vehicleInformationDTO);
			if (!kycdatafile) {
				string updatedurl = ""; ;
				// The request URL is the data identifier and version appended to a base URL. The
				// live non-CMS build leaves out the device id, while the live CMS and test builds
				// add it.
				if (ServerConstants.isLiveApp && !ServerConstants.isCMSApp) {
					// ListOfVehicle does blocking network I/O, so it runs through Task.Run and the
					// result is awaited back on the calling context.
					updatedurl = await Task.Run(() => ListOfVehicle(ServerConstants.GET_DATA_DOWNLOAD_URL + vehicleInformationDTO.mDataIdentifier + "/" + vehicleInformationDTO.mDataVersion.ToString()
						+ "/?code=FUNCTION_KEY_PLACEHOLDER"));
				}
				else if (ServerConstants.isLiveApp && ServerConstants.isCMSApp) {
					updatedurl = await Task.Run(() => ListOfVehicle(ServerConstants.GET_DATA_DOWNLOAD_URL + vehicleInformationDTO.mDataIdentifier + "/" + vehicleInformationDTO.mDataVersion.ToString()
						+ "/" + GlobalClass.getDeviceId(Activity) + "?code=FUNCTION_KEY_PLACEHOLDER"));
				}
				else if(!ServerConstants.isLiveApp){
					updatedurl = await Task.Run(() => ListOfVehicle(ServerConstants.GET_UAT_DATA_DOWNLOAD_URL + vehicleInformationDTO.mDataIdentifier + "/" + vehicleInformationDTO.mDataVersion.ToString()
						+ "/" + GlobalClass.getDeviceId(Activity) + "?code=FUNCTION_KEY_PLACEHOLDER"));
				}

				try {
					if (!string.IsNullOrEmpty(updatedurl)) {
						if (checkJSON(updatedurl)) {
							Org.Json.JSONObject objects = new Org.Json.JSONObject(updatedurl);
							// NewVersion is stored both on the DTO and in
							// GlobalClass.updatedAppVersion, which onAddVehicleListItemClick
							// resets to 0.
							vehicleInformationDTO.mDownloadedDataMaxAppVersion = objects.GetInt("NewVersion");
							GlobalClass.updatedAppVersion = objects.GetInt("NewVersion");

							// checkJSON has already required IsUpdateAvailable to be true, so this
							// branch always writes the vehicle's row to the offline table.
							if (objects.GetBoolean("IsUpdateAvailable")) {
								updateOfflineDataTable(Activity, vehicleInformationDTO);
								vehicleInformationDTO.copyOfflineInformationFrom(vehicleInformationDTO);
							}

							await Task.Run(() => {
								Thread.Sleep(2000);
								return true;
							});
							Toast.MakeText(Activity, "Update Available for Active vehicle. Download it from side menu", ToastLength.Long).Show();
							mNavigationDrawerListAdapter.NotifyDataSetChanged();
							mProgressDialog.Dismiss();
						}
						else {
							mProgressDialog.Dismiss();
						}
					}
					else {
						mProgressDialog.Dismiss();
					}
				}
				catch (Exception) {
					mProgressDialog.Dismiss();
				}
			}
			else {
				mProgressDialog.Dismiss();
			}
		}
		/// <summary>
		/// Asks the server whether a newer data set exists for the given vehicle. If the JSON says
		/// yes, UpdateDownloadUrlParserTask takes over, with this fragment as both its zip listener
		/// and its status listener. An empty answer, invalid JSON or a "no update" answer falls
		/// back to parsing the version file from temp. If the data is already marked as downloaded,
		/// only the dialog is closed.
		/// </summary>
		public async void checkForUpdate(VehicleInformationDTO mDownloadingVehicleInformationDTO) {
			mProgressDialog = new ProgressDialog(Activity);
			mProgressDialog.SetMessage("Checking Server for Updates..");
			mProgressDialog.SetCanceledOnTouchOutside(false);
			mProgressDialog.Show();
			await Task.Run(() => {
				Thread.Sleep (5000);
				return true;
			});
			// Uses a new VehicleDataManagerBL instance instead of the default one to check whether
			// this vehicle's data is already downloaded.
			var kycdatafile = new VehicleDataManagerBL(Activity).checkIfVehicleDataIsAlreadyDownloaded(Activity, mDownloadingVehicleInformationDTO);
			if (!kycdatafile) {
				string updatedurl = "";
				if (ServerConstants.isLiveApp) {
					updatedurl = await Task.Run(() => ListOfVehicle(ServerConstants.GET_DATA_DOWNLOAD_URL + mDownloadingVehicleInformationDTO.mDataIdentifier + "/" + mDownloadingVehicleInformationDTO.mDataVersion.ToString() 
					                           + "/" + GlobalClass.getDeviceId (Activity) + "?code=FUNCTION_KEY_PLACEHOLDER"));
				}
				else {
					updatedurl = await Task.Run(() => ListOfVehicle(ServerConstants.GET_UAT_DATA_DOWNLOAD_URL + mDownloadingVehicleInformationDTO.mDataIdentifier + "/" + mDownloadingVehicleInformationDTO.mDataVersion.ToString()
						+ "/" + GlobalClass.getDeviceId(Activity) + "?code=FUNCTION_KEY_PLACEHOLDER"));
				}

				if (!string.IsNullOrEmpty(updatedurl)) {
					if (checkJSON(updatedurl)) {
						mProgressDialog.Dismiss();
						UpdateDownloadUrlParserTask cv = new UpdateDownloadUrlParserTask(Activity, updatedurl, mDownloadingVehicleInformationDTO, this, this);
						cv.Execute();
					}
					else {
						mProgressDialog.Dismiss();
						parseIVIVersionInfoFile();
					}
				}
				else {
					mProgressDialog.Dismiss();
					parseIVIVersionInfoFile();
				}
			}
			else {
				mProgressDialog.Dismiss();
			}


		}

		/// <summary>
		/// Returns true only when the text parses as a JSON object and its IsUpdateAvailable value
		/// is true. Example: {"IsUpdateAvailable":false} gives false, and text that is not JSON or
		/// lacks the key throws inside the try and also gives false.
		/// </summary>
		private Boolean checkJSON(string updatedurl) {
			Boolean check;
			try {
				Org.Json.JSONObject objects = new Org.Json.JSONObject(updatedurl);
				if (objects.GetBoolean("IsUpdateAvailable")) {
					check = true;
				}
				else {
					check = false;
				}
			}
			catch (Exception) {
				check = false;
			}
			return check;
		}

		/// <summary>
		/// Performs a blocking GET and returns the whole response body, or null when a WebException
		/// occurs. It is called from a pool thread, so the failure alert is posted back with
		/// RunOnUiThread.
		/// </summary>
		private string ListOfVehicle(string aUrl) {
			string responseBody = null;
			WebRequest request = WebRequest.Create(string.Format(aUrl));
			request.ContentType = "applicaton/json";
			request.Method = "GET";
			Console.WriteLine("Get Response Value", request);
			try {
				using (var response = request.GetResponse() as HttpWebResponse) {
					// HttpWebRequest.GetResponse throws WebException for error status codes, so
					// this branch only logs other non-200 codes, and their body is still read and
					// returned.
					if (response.StatusCode != HttpStatusCode.OK) {
						Console.Out.WriteLine("Error fetching data. Server returned status code : {0}", response.StatusCode);
					}

					using (var reader = new StreamReader(response.GetResponseStream())) {
						responseBody = reader.ReadToEnd();

						if (string.IsNullOrWhiteSpace(responseBody)) {
							Console.Out.WriteLine("Response contained  empty body.....");
						}
						else {
							Console.Out.WriteLine("Response Body : \r \n {0}", responseBody);
						}
					}
				}
			}
			catch (WebException) {
				Activity.RunOnUiThread(() => {
					var alert = new Android.Support.V7.App.AlertDialog.Builder(Activity);
					alert.SetTitle("Alert");
					alert.SetMessage("Network Interrupted");
					alert.SetPositiveButton("Cancel", (senderAlert, args) => {

					});
					Dialog dialog = alert.Create();
					dialog.SetCanceledOnTouchOutside(false);
					dialog.Show();
				});
			}
			return responseBody;
		}

		/// <summary>
		/// Parses the version file from the temp copy of the package; the result arrives in
		/// onIviVersionParsed. isInfoClick is kept only for slide-menu updates, and isFromSlideMenu
		/// is reset so it affects only one run.
		/// </summary>
		private void parseIVIVersionInfoFile() {
			if (!isFromSlideMenu) {
				isInfoClick = false;
			}
			isFromSlideMenu = false;
			var objIvi = new IviVersionFileAsyncTask(Activity, this, FrameworkConstants.Document_Path + File.Separator + "temp" + FrameworkConstants.Package_PATH);
			objIvi.ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor);
		}

		/// <summary>
		/// Applies the chosen IVI version. It clears the database tables, and in non-live builds
		/// also blanks the vehicle fields of the user profile. It then stores the chosen folder and
		/// PDF name in the active-vehicle preferences and runs InitialConfigAsyncTask on the
		/// selected folder, whose completion arrives in onSnapshotCreationCompleted.
		/// </summary>
		public void createSnapshot(string aSelectedFolderName, IviVersionItemDTO aIviVersionItemDTO) {
			var mBaseDAO = new BaseDAO(Activity, BaseDAO.DATABASE_NAME, null, BaseDAO.DATABASE_VERSION);
			mBaseDAO.deleteTables();

			if (!ServerConstants.isLiveApp) {
				getUserDataFromDataBase();
			}

			// Apply writes the preferences in the background; the values can already be read in
			// memory when the config task starts.
			mActiveVehicleSharedPreferences.Edit().PutString(Constants.IVI_VERSION_SELECTED, aIviVersionItemDTO.getFolderName()).Apply();
			mActiveVehicleSharedPreferences.Edit().PutString(Constants.INFOTAINMENT_PDF_FILENAME, aIviVersionItemDTO.getPdfFileName()).Apply();

			InitialConfigAsyncTask initialConfigAsyncTask = new InitialConfigAsyncTask(Activity, this, FrameworkConstants.TEMP_ASSET_STORAGE_PATH);
			initialConfigAsyncTask.setiviFolderName(aSelectedFolderName);
			initialConfigAsyncTask.Execute();
		}

		/// <summary>
		/// Blanks the vehicle-specific profile fields such as registration, VIN, warranty and
		/// insurance while keeping the rest of the profile. The save call runs even when no profile
		/// was read, in which case it receives null.
		/// </summary>
		private void getUserDataFromDataBase() {
			UserProfileBL mUserProfileBL = new UserProfileBL(Activity);
			UserProfileDTO aUserProfileDTO = null;
			UserProfileDAO mUserProfileDAO = new UserProfileDAO(Activity);

			aUserProfileDTO = mUserProfileDAO.getUserProfileData();
			if (aUserProfileDTO != null) {
				aUserProfileDTO.setCheckInsurancePolicyExpiry(false);
				aUserProfileDTO.setCheckLicenseExpiry(false);
				aUserProfileDTO.setModel_number("");
				aUserProfileDTO.setModel_number_year("");
				aUserProfileDTO.setRegistration_number("");
				aUserProfileDTO.setVin("");
				aUserProfileDTO.setWarranty_information("");
				aUserProfileDTO.setInsurance_policy("");
				aUserProfileDTO.setInsurance_policy_expiry("");
				aUserProfileDTO.setRegistration_number("");
			}

			mUserProfileDAO.saveOrUpdateuserProfile(aUserProfileDTO, false);
		}

		//InitialConfigAsyncTask.InitialConfigAsyncTaskListener Implementation

		public void onUnpackProgress(int apercent) {
			// Feeds the 0 to 100 bar of the static unpack dialog, so that dialog must have been
			// created by unpackVehicleData.
			mSelectProgressDialog.Progress = apercent;
		}

		/// <summary>
		/// Marks the vehicle being configured as active and writes it to the offline table before
		/// the global reference is cleared; swapping those steps would pass null. It then starts
		/// the intro screen when the first-time flag is set (defaulting to true) and the setup
		/// activity otherwise.
		/// </summary>
		public void onSnapshotCreationCompleted() {
			VehicleDataManagerBL mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(Activity);
			new VehicleDataManagerBL(Activity).setVehicleActive(GlobalClass.mDownloadingVehicleInformationDTO);

			if (FrameworkPreferencesUtility.getApplicationSharedPreferences(Activity).GetBoolean(Constants.KYC_FIRST_TIME_ACCESS, true)) {
				updateOfflineDataTable(Activity, GlobalClass.mDownloadingVehicleInformationDTO);

				GlobalClass.mDownloadingVehicleInformationDTO = null;
				Activity.StartActivity(new Intent(Application.Context, typeof(AppIntroFragment)));
			}
			else {
				updateOfflineDataTable(Activity, GlobalClass.mDownloadingVehicleInformationDTO);

				GlobalClass.mDownloadingVehicleInformationDTO = null;
				Activity.StartActivity(new Intent(Application.Context, typeof(RENTELIOSetupActivity)));
			}
		}

		private void callSplashScreenActivity() {
			Activity.Finish();
		}

		/// <summary>
		/// Inserts or updates the vehicle row keyed by its data identifier: an existing row is
		/// updated, otherwise a new one is saved.
		/// </summary>
		private void updateOfflineDataTable(Context context, VehicleInformationDTO aVehicleInformationDTO) {
			var mVehicleInformationDAO = new VehicleInformationDAO(Activity);
			var mExistingVehicleInformationDTO = mVehicleInformationDAO.getVehicleInformation(aVehicleInformationDTO.mDataIdentifier);

			if (mExistingVehicleInformationDTO != null) {
				mVehicleInformationDAO.updateVehicleInformation(aVehicleInformationDTO);
			}
			else {
				mVehicleInformationDAO.saveVehicleInformation(aVehicleInformationDTO);
			}
		}

		//IviVersionFileAsyncTask.IviVersionFileParseCompletedListener Implementation
		public void onIviVersionParsed(IviVersionDTO versionDto, string path) {
			// A null result does nothing. More than one version item opens the version wizard so
			// the user can choose; otherwise the first item is applied directly through
			// createSnapshot.
			if (versionDto != null) {
				if (versionDto.getIviVersionItemList().Count > 1) {
					var aBundle = new Bundle();
					aBundle.PutString(SettingsActivity.KEY_FRAGMENT_TO_LOAD, "Version");
					aBundle.PutString("IMAGEPATH", path);
					aBundle.PutBoolean(SettingsActivity.KEY_FRAGMENT_ISINFO, isInfoClick);
					versionDtoS = versionDto;
					FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity).Edit().Remove(Constants.IVI_VERSION_SELECTED).Commit(); //First time IVI File is not cleared which was cleared initially from the back end zip.
					clearBackStack();
					// CommitAllowingStateLoss lets the transaction go through even if the activity
					// has already saved its state, which can happen because this runs from an
					// async callback.
					this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content, VersionWizardFragment.newInstance(Activity, versionDtoS, path), "VersionWizard").CommitAllowingStateLoss();
					mOnNavigationItemClickListener.onItemClick();
				}
				else {
					var folderName = versionDto.getIviVersionItemList()[0];
					createSnapshot(folderName.getFolderName(), folderName);
				}
			}
		}

		public void onIviVersionParseError(string error) {
		}

		/// <summary>
		/// Runs when an update zip has been extracted. It copies the extracted folder into temp and
		/// empties the extract folder; for slide-menu updates it also shows a five-second dialog
		/// and copies the temp package folder back to Document_Path. It then checks the server
		/// again for the same vehicle.
		/// </summary>
		public async void onUpdateZipCompleted() {
			var infoFile = new File(FrameworkConstants.Document_Path + File.Separator +
				FrameworkConstants.UPDATE_ZIP_EXTRACT + File.Separator);
			var destinationFile = new File(FrameworkConstants.Document_Path + File.Separator + "temp" + File.Separator);
			KYCUtilities.copyDirectory(infoFile, destinationFile);
			KYCUtilities.deleteFilesFromDirectory(infoFile);
			if (isFromSlideMenu) {
				mProgressDialog = new ProgressDialog(Activity);
				mProgressDialog.SetMessage("Checking Server for Updates..");
				mProgressDialog.SetCanceledOnTouchOutside(false);
				mProgressDialog.Show();
				await Task.Run(() => {
					Thread.Sleep(5000);
					return true;
				});

				var sourceff = FrameworkConstants.Document_Path + Java.IO.File.Separator + "temp" + FrameworkConstants.Package_PATH;
				var target = FrameworkConstants.Document_Path;
				KYCUtilities.copyFileOrDirectory(sourceff, target);
				mProgressDialog.Dismiss();
			}
			checkForUpdate(GlobalClass.mDownloadingVehicleInformationDTO);
		}

		public void onUpdateUnpackProgress(int percent) {

		}

		public void onUpdateURLAvailable(Boolean updateURLStatus) {
			// False, meaning no update or a declined download, falls back to parsing the local
			// version file; true needs nothing here because the download flow continues on its
			// own.
			if (!updateURLStatus) {
				parseIVIVersionInfoFile();
			}
		}

		/// <summary>
		/// Shows the stored owner name. A missing profile makes getOwner_name throw, and the
		/// exception is swallowed, which leaves the label unchanged.
		/// </summary>
		public override void OnResume() {
			base.OnResume();
			UserProfileDAO mUserProfileDAO = new UserProfileDAO(Activity);
			try {
				UserProfileDTO mUserProfileDTO = mUserProfileDAO.getUserProfileData();
				if (mUserProfileDTO.getOwner_name() != null) {
					mOwnerNameTextView.Text = mUserProfileDTO.getOwner_name();
				}
			} catch (Exception) { }
		}

		/// <summary>
		/// Asks whether to configure the vehicle that was just downloaded; it reads
		/// GlobalClass.mDownloadingVehicleInformationDTO, which must be non-null here. Yes calls
		/// unpackVehicleData.
		/// </summary>
		public void showAlert() {
			mOnNavigationItemClickListener.onItemClick();
			showAlertDialog(Java.Lang.String.Format(Resources.GetString(Resource.String.label_vehicle_configure_hint),
				GlobalClass.mDownloadingVehicleInformationDTO.getVehicleFullName()), GetString(Resource.String.text_no),
				GetString(Resource.String.text_yes), GlobalClass.mDownloadingVehicleInformationDTO);
		}

		public interface IVIVersionCompleteTask {
			void onSelected(AlviVex.DTO.IviVersionDTO versionDto);
		}

		public interface OnNavigationItemClickListener {
			//follow are the method that alert the activity about any clicking of item of navigation menu slide
			void onItemClick();
			//follow are the method that alert the activity about the opening of slide navigation at any time
			void onItemDrawerOpen();
			/// <summary>
			/// Called when the view is created and when a vehicle is clicked during a download.
			/// </summary>
			void onHomeItemClick();
		}

		/// <summary>
		/// Shows a bottom-anchored popup that fills the screen width, with a transparent background
		/// so only the inflated layout is visible. The first button only dismisses it; the second
		/// dismisses it and unpacks the given vehicle.
		/// </summary>
		private void showAlertDialog(string message, string btnOneLabel, string btnTwoLabel, VehicleInformationDTO aVehicleInformationDTO) {
			LayoutInflater inflater = (LayoutInflater)Activity.GetSystemService(Context.LayoutInflaterService);
			View popup = inflater.Inflate(Resource.Layout.layout_alert_caution_vehicle, null);

			var displaymetrics = new Android.Util.DisplayMetrics();
			Activity.WindowManager.DefaultDisplay.GetMetrics(displaymetrics);
			int width = displaymetrics.WidthPixels;
			int height = displaymetrics.HeightPixels;

			if (mNotifyDownloadPopupWindow == null) {
				mNotifyDownloadPopupWindow = new PopupWindow(Activity);
			}
			mNotifyDownloadPopupWindow.ContentView = popup;
			mNotifyDownloadPopupWindow.Height = -2; //WindowManager.LayoutParams.WRAP_CONTENT
			mNotifyDownloadPopupWindow.Width = width;
			mNotifyDownloadPopupWindow.OutsideTouchable = true;
			mNotifyDownloadPopupWindow.Focusable = true;
			mNotifyDownloadPopupWindow.AnimationStyle = (Resource.Style.PopupAnimation);
			mNotifyDownloadPopupWindow.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
			mNotifyDownloadPopupWindow.ShowAtLocation(popup, GravityFlags.Bottom, 0, 0);

			TextView aMsgLabelView = popup.FindViewById<TextView>(Resource.Id.labelConfigStarted);
			if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
				aMsgLabelView.Text = Android.Text.Html.FromHtml(message).ToString();
			else
				aMsgLabelView.Text = Android.Text.Html.FromHtml(message).ToString();

			Button aButtonOne = popup.FindViewById<Button>(Resource.Id.btnCancelDialog);
			aButtonOne.Text = btnOneLabel;
			aButtonOne.Click += (object b, EventArgs c) => {
				mNotifyDownloadPopupWindow.Dismiss();
			};

			Button aButtonTwo = popup.FindViewById<Button>(Resource.Id.btnOkDialog);
			aButtonTwo.Text = btnTwoLabel;
			aButtonTwo.Click += (object b, EventArgs c) => {
				mNotifyDownloadPopupWindow.Dismiss();
				unpackVehicleData(aVehicleInformationDTO);

			};
		}

		/// <summary>
		/// PopBackStack only queues a pop, so BackStackEntryCount does not drop while the loop runs
		/// and one pop is queued for each entry present at the start. Example: three entries lead
		/// to three queued pops, which empty the stack.
		/// </summary>
		public void clearBackStack() {
			var fm = Activity.SupportFragmentManager;
			for (var a = 0; a < fm.BackStackEntryCount; a++) {
				fm.PopBackStack();
			}
		}

		public void onNavigationProgress(long bytes, int percent) {
			// Forwards download bytes and percent to the adapter so the downloading row can show
			// progress.
			mNavigationDrawerListAdapter.onNavigationComplete(bytes, percent);
		}

		public void onNavigationDownloadStart() {
			// Disables adding another vehicle while a download runs, then asks the host to open
			// the drawer.
			mAddVehicleListItem.setEnabled(false);
			mNavigationDrawerListAdapter.NotifyDataSetChanged();
			mOnNavigationItemClickListener.onItemDrawerOpen();
		}

		/// <summary>
		/// After a download finishes, it shows a four-second Configuring dialog, re-enables the add
		/// row, clears the manager's download data and refreshes the list before asking whether to
		/// configure the vehicle.
		/// </summary>
		public async void onNavigationComplete() {
			//Configuring Dialog
			var configDialog = new ProgressDialog(Activity);
			configDialog.SetMessage("Configuring");
			configDialog.SetCanceledOnTouchOutside(false);
			configDialog.Show();
			await Task.Run(() => {
				Thread.Sleep(4000);
				return true;
			});
			mAddVehicleListItem.setEnabled(true);
			mVehicleDataManagerBL.setVehicleDataNull();
			mNavigationDrawerListAdapter.NotifyDataSetChanged();
			configDialog.Dismiss();

			showAlert();
		}

		public void checkUpdateForVehicleActive() {
			// Checks the active vehicle's stored data only when online and no download is running;
			// the stored row is looked up by the manager's active data identifier.
			if (GlobalClass.internetConnectionCheck(Activity)) {
				var mVehicleInformationDAO = new VehicleInformationDAO(Activity);
				var mExistingVehicleInformationDTO = mVehicleInformationDAO.getVehicleInformation(mVehicleDataManagerBL.getActiveVehicleDataIdentifier());
				if (!mVehicleDataManagerBL.isDownloadActive()) {
					checkForUpdate(mExistingVehicleInformationDTO);
				}
			}
		}


		public void onNavigationError() {
			// Removes the extra in-progress row added by populateDrawerListItem and clears the
			// manager's download data.
			mNavigationDrawerListAdapter.removeItem(mDownloadingVehicleListItem);
			mNavigationDrawerListAdapter.NotifyDataSetChanged();
			mVehicleDataManagerBL.setVehicleDataNull();
		}

		/// <summary>
		/// AsyncTask that reads the server's JSON answer and, after the user confirms, downloads
		/// the update zip and starts extracting it. OnPreExecute shows a dialog; the background
		/// step only reads SignedUrl; OnPostExecute asks the user on the UI thread. Declining, or
		/// having no URL, calls onUpdateURLAvailable(false); accepting leads through getValue to
		/// ZipFileUpdateAsync and then to the zip listener.
		/// </summary>
		public class UpdateDownloadUrlParserTask : AsyncTask<Void, Void, Void> {
			public Android.App.ProgressDialog mUnPackProgressDialog;
			private Context context;
			/// <summary>
			/// Static paths set by getValue just before ZipFileUpdateAsync starts.
			/// </summary>
			public static String zipFile;
			public static String unZipLocation;
			private ZipFileUpdateAsync.ZipUpdateAsyncTaskListener zipupdateListener;
			private UpdateURLStatus updateURLStatus;
			private string updateurl;
			private Org.Json.JSONObject responseObject;
			private VehicleInformationDTO mVehicleInformationDTO;
			private string mVehicleSignedDownloadURL;
			private Android.App.ProgressDialog mProgressDialog;

			public UpdateDownloadUrlParserTask(Context context, string updateurl, VehicleInformationDTO mVehicleInformationDTO, ZipFileUpdateAsync.ZipUpdateAsyncTaskListener zipupdateListener, UpdateURLStatus updateURLStatus) {
				this.context = context;
				this.mVehicleInformationDTO = mVehicleInformationDTO;
				this.updateurl = updateurl;
				this.zipupdateListener = zipupdateListener;
				this.updateURLStatus = updateURLStatus;
			}

			protected override void OnPreExecute() {
				base.OnPreExecute();
				mProgressDialog = new Android.App.ProgressDialog(context);
				mProgressDialog.SetCancelable(false);
				mProgressDialog.SetMessage(context.GetString(Resource.String.text_smart_manual_update));
				mProgressDialog.Show();
			}

			/// <summary>
			/// mVehicleSignedDownloadURL stays null unless IsUpdateAvailable is true, and
			/// OnPostExecute treats null as no update.
			/// </summary>
			protected override Void RunInBackground(params Void[] @params) {
				try {
					responseObject = new Org.Json.JSONObject(updateurl);
					mVehicleInformationDTO.mDownloadedDataMinAppVersion = 0;
					if (responseObject.GetBoolean("IsUpdateAvailable")) {
						mVehicleSignedDownloadURL = responseObject.GetString("SignedUrl");
					}
				}
				catch (WebException) {
					if (mProgressDialog != null) {
						mProgressDialog.Dismiss();
						var alert = new Android.Support.V7.App.AlertDialog.Builder(context);
						alert.SetTitle("Alert");
						alert.SetMessage("Network Interrupted");
						alert.SetPositiveButton("Cancel", (senderAlert, args) => {

						});
						Dialog dialog = alert.Create();
						dialog.SetCanceledOnTouchOutside(false);
						dialog.Show();
					}
					else {
						mProgressDialog.Dismiss();
					}
				}

				return null;
			}

			protected override void OnPostExecute(Void result) {

				// Makes the checked vehicle the global downloading vehicle, which getValue and the
				// later zip callbacks read.
				GlobalClass.mDownloadingVehicleInformationDTO = mVehicleInformationDTO;
				if (mVehicleSignedDownloadURL != null) {
					var alert = new AlertDialog.Builder(context);
					alert.SetTitle(context.GetString(Resource.String.text_update_available));
					var message = string.Format(context.Resources.GetString(Resource.String.text_vehicle_configuration_confirmation), GlobalClass.mDownloadingVehicleInformationDTO.getModelName());
					alert.SetMessage("Update Available for  " + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + " manual. Download now?");
					alert.SetPositiveButton(context.GetString(Resource.String.text_yes_download), (senderAlert, args) => {
						// Takes NewVersion from the saved response only when the user accepts,
						// then sets the shared update flags before the download starts.
						mVehicleInformationDTO.mDataVersion = responseObject.GetInt("NewVersion");
						GlobalClass.chckUpdate = true;
						NavigationDrawerListFragment.isInfoClick = true;
						getValue(mVehicleSignedDownloadURL, context);

					});
					alert.SetNegativeButton("Cancel", (senderAlert, args) => {
						// isInfoClick here is the outer class's static field, reachable from the
						// nested class without qualification.
						isInfoClick = false;
						updateURLStatus.onUpdateURLAvailable(false);
					});

					Dialog dialog = alert.Create();
					dialog.Show();
				}
				else {
					updateURLStatus.onUpdateURLAvailable(false);
				}

				// Runs on both branches, closing the dialog shown in OnPreExecute.
				mProgressDialog.Dismiss();

			}

			/// <summary>
			/// Downloads the signed URL into memory after removing any double-quote characters. The
			/// bytes are written to &lt;model name&gt;.zip under the Personal folder's update
			/// folder, the global vehicle's version, minimum app version and size are updated from
			/// the response, and ZipFileUpdateAsync is started. The progress dialog lives in the
			/// static VehicleDataManagerBL.dialog so that the progress handler can update it.
			/// </summary>
			public async void getValue(string urlString, Context context) {
				System.Net.WebClient wc = new System.Net.WebClient();
				urlString = urlString.Replace("\"", "");
				var uri = new Uri(urlString);
				byte[] byteArray = null;
				wc.DownloadProgressChanged += WebClient_DownloadProgressChanged;

				VehicleDataManagerBL.dialog = new ProgressDialog(context);
				VehicleDataManagerBL.dialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
				VehicleDataManagerBL.dialog.SetTitle("Downloading...");
				VehicleDataManagerBL.dialog.SetCancelable(false);
				VehicleDataManagerBL.dialog.SetCanceledOnTouchOutside(false);
				VehicleDataManagerBL.dialog.Show();
				try {
					byteArray = await wc.DownloadDataTaskAsync(uri);
					Console.WriteLine("Bytes", byteArray.Length);
					var filename = GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip";

					var downloadPathZIP = "";
					downloadPathZIP = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + File.Separator +
						FrameworkConstants.UPDATE_ZIP_FOLDER + File.Separator;
					// Java's Mkdir creates only the last folder of the path. If the folder still
					// does not exist, nothing is written and the flow stops after logging.
					if (!new Java.IO.File(downloadPathZIP).Exists()) {
						new Java.IO.File(downloadPathZIP).Mkdir();
					}
					if (!Directory.Exists(downloadPathZIP)) {
						Console.WriteLine("Directory does not exist.");
					}
					else {
						Console.WriteLine("Directory exists.");
						System.IO.File.WriteAllBytes(downloadPathZIP + "/" + filename, byteArray);
						GlobalClass.mDownloadingVehicleInformationDTO.mDataVersion = responseObject.GetInt("NewVersion");
						GlobalClass.mDownloadingVehicleInformationDTO.mDownloadedDataMinAppVersion = 0;
						GlobalClass.mDownloadingVehicleInformationDTO.mDataSize = responseObject.GetLong("FileSize");
						zipFile = FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.UPDATE_ZIP_FOLDER + File.Separator + GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".zip";
						unZipLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + File.Separator +
								FrameworkConstants.UPDATE_ZIP_EXTRACT + File.Separator;
						ZipFileUpdateAsync cv = new ZipFileUpdateAsync(context, zipFile, unZipLocation, zipupdateListener);
						cv.Execute();
					}
				}
				catch (WebException ex) {
					// A cancelled request only shows a toast. Other network failures close the
					// progress dialog and show an alert, or just a toast if no dialog exists.
					if (ex.Status.Equals(WebExceptionStatus.RequestCanceled)) {
						Android.Widget.Toast.MakeText(context, "Download Canceled!", Android.Widget.ToastLength.Long).Show();
					}
					else if (VehicleDataManagerBL.dialog != null) {
						VehicleDataManagerBL.dialog.Dismiss();
						var alert = new Android.Support.V7.App.AlertDialog.Builder(context);
						alert.SetTitle("Alert");
						alert.SetMessage("Network Interrupted");
						alert.SetPositiveButton("Cancel", (senderAlert, args) => {

						});
						Dialog dialog = alert.Create();
						dialog.SetCanceledOnTouchOutside(false);
						dialog.Show();
					}
					else {
						Android.Widget.Toast.MakeText(context, "Network Interrupted", Android.Widget.ToastLength.Long).Show();
					}
				}
				catch (Exception) {
					VehicleDataManagerBL.dialog.Dismiss();
					Android.Widget.Toast.MakeText(context, "Update could not be completed", Android.Widget.ToastLength.Long).Show();
				}

			}

			/// <summary>
			/// Mirrors WebClient progress on the shared dialog and closes it at 100. Example: 42
			/// percent sets the bar to 42.
			/// </summary>
			private void WebClient_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e) {
				Console.WriteLine("Percentage value", e.ProgressPercentage.ToString());
				if (e.ProgressPercentage == 100) {
					VehicleDataManagerBL.dialog.Dismiss();
				}
				else {
					VehicleDataManagerBL.dialog.Progress = e.ProgressPercentage;
					Console.WriteLine("Downloading", "Downloading" + e.ProgressPercentage.ToString());
				}
			}

			/// <summary>
			/// Inserts or updates the vehicle row keyed by its data identifier, using the task's
			/// context.
			/// </summary>
			private void updateOfflineDataTable(Context context, VehicleInformationDTO aVehicleInformationDTO) {
				var mVehicleInformationDAO = new VehicleInformationDAO(context);
				var mExistingVehicleInformationDTO = mVehicleInformationDAO.getVehicleInformation(aVehicleInformationDTO.mDataIdentifier);
				if (mExistingVehicleInformationDTO != null) {
					mVehicleInformationDAO.updateVehicleInformation(aVehicleInformationDTO);
				}
				else {
					mVehicleInformationDAO.saveVehicleInformation(aVehicleInformationDTO);
				}
			}

			/// <summary>
			/// Receives false when no update download will follow, either because there is no
			/// signed URL or because the user cancelled.
			/// </summary>
			public interface UpdateURLStatus {
				void onUpdateURLAvailable(bool url);
			}
		}

	}
}
