/*
 * Builds the home screen: it inflates the layout, paints the entry tiles from theme colours and
 * image files in device storage, fades them in one after another, and rotates useful tips in a
 * text line. OnCreate must run first so the JSON parser exists before OnCreateView uses it. The
 * tip loop runs on a static Handler and the static tvTips view, so each navigation click, OnPause
 * and OnResume stop or restart that loop. Tiles replace the content of the realtabcontent
 * container with another fragment, or launch an external activity through an Intent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Java.Util;
using AlviVex.Activity;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Utils;
using Environment = Android.OS.Environment;
using AlviVex.business;
using Android.Graphics;
using AlviVex.business.common;
using Android.Text.Util;
using Android.Graphics.Drawables;
using Android.OS;
using Java.IO;
using Uri = Android.Net.Uri;
using IOException = System.IO.IOException;

namespace AlviVex.Fragments
{
    /// <summary>
    /// Home tab fragment; most of its work happens in OnCreateView, and the tip timer state is kept
    /// in static members shared across instances.
    /// </summary>
    class HomeFragment : BaseFragment
    {
        /// <summary>
        /// Entry tiles for the panorama/infotainment feature, the warning indicators, the visual
        /// guide and the quick guide; all four get themed backgrounds and fade-in animations.
        /// </summary>
        private RelativeLayout _btnPanoramaClick, rl_warning_indicator, rl_visualguide, rl_quickguide;
        /// <summary>
        /// Reused by every animate* step; each step replaces it with a new animation, so it only
        /// ever holds the last one started.
        /// </summary>
        protected AlphaAnimation alphaAnimation;

        public TextView infotainmentText;
        /// <summary>
        /// Static so the nested runnable and importantTipsScroll can share it; it is rebuilt on
        /// every tip change.
        /// </summary>
        public static Animation mtipFadeInAnimation;

        private LinearLayout llTips, llAr, llMain;
        private Context mContext;
        /// <summary>
        /// Static so the nested runnable class can write to it without an outer instance; it points
        /// at the view of the most recently created instance.
        /// </summary>
        public static TextView tvTips;
        private int count;
        private Java.Util.Timer timer;
        /// <summary>
        /// The tip-rotation callback; removing it from the handler stops the loop and posting it
        /// again restarts it.
        /// </summary>
        Action myaction;
        /// <summary>
        /// Number of loaded tips, refreshed from usefulTipDTOs each time a tip is shown.
        /// </summary>
        public static int tipsCount = 0;
        private Button btnVisual;
        private UsefulTipsBL usefulTipsBL;
        /// <summary>
        /// Tips read from the DAO in OnCreateView; static so UseFullTipRunnable can read them.
        /// </summary>
        public static List<UsefulTipDTO> usefulTipDTOs;
        public static List<string> impTipsList = new List<string>();
        /// <summary>
        /// Shared message queue for the tip loop; every navigation handler clears it so no tip
        /// updates run while another fragment is on screen.
        /// </summary>
        public static Handler handler;
        private UsefulTipsDAO usefulTipsDAO;
        private Button _btnpanaromaButtonClick;
        private ImageView ivQuickicon, ivWarningicon, ivTipsIcon, icon;
        /// <summary>
        /// Snapshot of the global tip position taken when the view is created; the loop itself
        /// reads and advances FrameworkConstants.usefulTipsPosition.
        /// </summary>
        public static int tipsPosition;
        private LinearLayout llSplashContainer, llVideo, llVirtualLayout;
        private View viewColor, viewColorAR, viewVirtual;
        private JsonParserBL mJsonParserBL;
        protected TextView txtViewVideoDescription;
        /// <summary>
        /// URL of the first promo video, set in animateVideoFrame and opened when llVideo is
        /// tapped.
        /// </summary>
        private string mVideoUrl;
        private VehicleDataManagerBL mVehicleDataManagerBL;
        /// <summary>
        /// Colour list parsed in animateCarImage; whether it has telltale items decides if the
        /// panorama button is offered.
        /// </summary>
        ColorListDTO colorListDTO;

        public HomeFragment() { }
        /// <summary>
        /// Factory used by callers; the context argument is not stored, because the fragment reads
        /// its context again in OnCreateView.
        /// </summary>
        public static Android.Support.V4.App.Fragment newInstance(Context context)
        {
            return new HomeFragment();
        }
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
        }
        /// <summary>
        /// Wires the whole screen. Views are looked up first because the animation chain, theme
        /// loading and tip loop all write to them. The tip loop starts last, once the tip list has
        /// been loaded.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ViewGroup root = (ViewGroup)inflater.Inflate(Resource.Layout.HomeFragmentLayout, container, false);
            mContext = this.Context;
            HasOptionsMenu = true;
            // Source of the active vehicle name, used for the toolbar title and for the feature
            // switches in the animation chain.
            mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(mContext);
            this.rl_warning_indicator = root.FindViewById<RelativeLayout>(Resource.Id.rl_warning_indicator);
            this.rl_visualguide = root.FindViewById<RelativeLayout>(Resource.Id.rl_visualguide);
            this.rl_quickguide = root.FindViewById<RelativeLayout>(Resource.Id.rl_quickguide);
            this._btnPanoramaClick = root.FindViewById<RelativeLayout>(Resource.Id.infotainment);
            this.llTips = root.FindViewById<LinearLayout>(Resource.Id.llBlockTips);
            this.llAr = root.FindViewById<LinearLayout>(Resource.Id.llAr);
            tvTips = root.FindViewById<TextView>(Resource.Id.tvTips);
            btnVisual = root.FindViewById<Button>(Resource.Id.btnVisual);

            this._btnpanaromaButtonClick = root.FindViewById<Button>(Resource.Id.btnInfotainment);
            llSplashContainer = root.FindViewById<LinearLayout>(Resource.Id.llSplashContainer);
            ivQuickicon = root.FindViewById<ImageView>(Resource.Id.ivQuickicon);
            ivWarningicon = root.FindViewById<ImageView>(Resource.Id.ivWarningicon);
            ivTipsIcon = root.FindViewById<ImageView>(Resource.Id.ivTipsIcon);
            viewColor = root.FindViewById<View>(Resource.Id.viewColor);
            viewColorAR = root.FindViewById<View>(Resource.Id.viewColorAR);
            // Looked up on the hosting activity, not on the inflated root, because this view
            // belongs to the activity layout; it is hidden while the home screen shows.
            infotainmentText = Activity.FindViewById<TextView>(Resource.Id.infotainmentText);
            icon = root.FindViewById<ImageView>(Resource.Id.icon);
            llVideo = root.FindViewById<LinearLayout>(Resource.Id.llVideo);
            txtViewVideoDescription = root.FindViewById<TextView>(Resource.Id.txtViewVideoDescription);
            infotainmentText.Visibility = ViewStates.Gone;

            llVirtualLayout = root.FindViewById<LinearLayout>(Resource.Id.llVirtualLayout);
            viewVirtual = root.FindViewById<View>(Resource.Id.viewVirtual);
            if (((Android.Support.V7.App.AppCompatActivity)Activity).SupportActionBar != null)
            {
                ((Android.Support.V7.App.AppCompatActivity)Activity).SupportActionBar.Show();
            }
            // A handler left by an earlier instance may still hold a pending tip callback that
            // would write to the static tvTips; clearing it before displayUsefulTips makes a new
            // handler stops two loops running at once.
            if (HomeFragment.handler != null)
            {
                HomeFragment.handler.RemoveCallbacksAndMessages(null);
            }
            HomeFragment.tipsPosition = FrameworkConstants.usefulTipsPosition;

            // The toolbar title is also copied into FrameworkConstants.modelName, so other code
            // can read the current model from there.
            mContextActivity.getmToolbar().Title = mVehicleDataManagerBL.getVehicleActiveName();
            FrameworkConstants.modelName = mContextActivity.getmToolbar().Title;
           
                
            // Starts the staggered fade-in chain; each animate* method shows one tile and calls
            // the next one.
            animateViewPagerLayout();
            loadAssetsFromTheme();
            // Must be filled before displayUsefulTips, whose first callback reads this list three
            // seconds later.
            usefulTipDTOs = loadImpList();
            displayUsefulTips();

            // Closes a soft keyboard left open by the previous screen, but only if some view still
            // has focus.
            var currentFocus = Activity.CurrentFocus;
            if (currentFocus != null)
            {
                var inputMethodManager = (Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                inputMethodManager.HideSoftInputFromWindow(currentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
            // The panorama container and its button both open the features screen. Each tile first
            // clears the tip handler, then replaces realtabcontent and adds the transaction to the
            // back stack so Back returns here.
            this._btnPanoramaClick.Click += delegate
            {
                FeaturesFragment warningIndicator = new FeaturesFragment();
                handler.RemoveCallbacksAndMessages(null);
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.realtabcontent, warningIndicator).AddToBackStack("warningindicator").Commit();
            };
            this._btnpanaromaButtonClick.Click += delegate
            {
                FeaturesFragment warningIndicator = new FeaturesFragment();
                handler.RemoveCallbacksAndMessages(null);

                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.realtabcontent, warningIndicator).AddToBackStack("warningindicator").Commit();
            };
            this.rl_quickguide.Click += delegate
            {
                QuickGuideListFragment quickGuideFragment = new QuickGuideListFragment();
                handler.RemoveCallbacksAndMessages(null);
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.realtabcontent, quickGuideFragment).AddToBackStack("warningIndicator").Commit();
            };
            this.rl_warning_indicator.Click += delegate
            {
                WarningIndicatorFragment warningIndicator = new WarningIndicatorFragment();
                handler.RemoveCallbacksAndMessages(null);
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.realtabcontent, warningIndicator).AddToBackStack("warningIndicator").Commit();
            };
            // The bundle is created but never attached, so the tips screen opens without
            // arguments.
            llTips.Click += delegate
            {
                UseFulTipsFragment usefulTipsFragment = new UseFulTipsFragment();
                handler.RemoveCallbacksAndMessages(null);
                Bundle bundle = new Bundle();
                Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.realtabcontent, usefulTipsFragment).AddToBackStack("warningIndicator").Commit();
            };
            // Reads webAR.json from the webAR folder in storage and opens its "webAR" URL in a
            // fixed browser package. Any failure, whether the file is missing, the JSON is bad,
            // the key is absent or no activity can handle the intent, ends up in the catch and
            // shows a short toast.
            llVirtualLayout.Click += delegate
            {
                try
                {
                    Org.Json.JSONObject jsonObject = FileFromStorage("webAR.json");
                    String url = jsonObject.GetString("webAR");
                    if (url != null)
                    {
                        Uri weburi = Uri.Parse(url);
                        Intent intent = new Intent();
                        intent.SetPackage("com.android.chrome");
                        intent.SetAction(Intent.ActionView);
                        intent.SetData(weburi);
                        this.StartActivity(intent);
                    }
                }
                catch (Exception e)
                {
                    Toast.MakeText(mContext,"Some error occured",ToastLength.Short).Show();
                }
            };
            // The visual guide tile and its explore button share one handler, so both open the
            // same screen.
            rl_visualguide.Click += rl_visualguideOpen;
            btnVisual.Click += rl_visualguideOpen;
            this.llAr.Click += LlAr_Click;
            // mVideoUrl is set only when animateVideoFrame runs, and llVideo is made visible only
            // there, so a tap needs a promo video to have been loaded.
            llVideo.Click += delegate
            {
                Android.Net.Uri videoUri = Android.Net.Uri.Parse(mVideoUrl);
                Intent intent = new Intent(Intent.ActionView, videoUri);
                StartActivity(intent);
            };
            return root;
        }

        /// <summary>
        /// Reads a whole asset file as text and parses it as a JSON object; any exception, from
        /// opening the asset or parsing, is swallowed and null is returned.
        /// </summary>
        public Org.Json.JSONObject FileFromAssets(String filename, Context context)
        {
            String json = "";
            try
            {
                Android.Content.Res.AssetManager manager = context.Assets;
                using (StreamReader sr = new StreamReader(manager.Open(filename)))
                {
                    json = sr.ReadToEnd();
                }
                Org.Json.JSONObject jsonObject = new Org.Json.JSONObject(json);
                return jsonObject;
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Creates the JSON parser here because OnCreate runs before OnCreateView, where
        /// animateCarImage, animateImportantTips and loadAssetsFromTheme all use it.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            mJsonParserBL = new JsonParserBL(Activity);
        }

        /// <summary>
        /// On this screen the settings item is hidden and help is shown; both items must exist in
        /// the menu that the host inflates.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            IMenuItem item = menu.FindItem(Resource.Id.settings);
            IMenuItem itemHelp = menu.FindItem(Resource.Id.help);
            item.SetVisible(false);
            itemHelp.SetVisible(true);
        }

        /// <summary>
        /// The AR tile only stops the tip loop; it does not navigate anywhere.
        /// </summary>
        private void LlAr_Click(object sender, EventArgs e)
        {
            handler.RemoveCallbacksAndMessages(null);

        }

        /// <summary>
        /// Asks for camera permission in a dialog. Allow launches an external app found by a fixed
        /// package name, or shows a toast asking the user to install it if the launch intent is
        /// null; Deny shows a "Cancelled!" toast.
        /// </summary>
        private void showAlertBoxToOpenAR()
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this.Activity);
            builder.SetTitle("RunTime Permission");
            builder.SetMessage("Allow to access camera");
            builder.SetPositiveButton("Allow", (senderAlert, args) =>
            {
                var intent = this.Activity.PackageManager.GetLaunchIntentForPackage("com.pelravan.Sellanex");
                if (intent != null)
                {
                    this.StartActivity(intent);
                }
                else
                {
                    Toast.MakeText(this.Activity, "Please install VR Application", ToastLength.Short).Show();
                }
            });

            builder.SetNegativeButton("Deny", (senderAlert, args) =>
            {
                Toast.MakeText(this.Activity, "Cancelled!", ToastLength.Short).Show();
            });

            Dialog dialog = builder.Create();
            dialog.Show();
        }



        /// <summary>
        /// Handler for both visual-guide controls; it clears the tip loop before replacing the
        /// content container.
        /// </summary>
        private void rl_visualguideOpen(object sender, EventArgs e)
        {
            VisualGuideActivity usefulTipsFragment = new VisualGuideActivity();
            handler.RemoveCallbacksAndMessages(null);
            Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.realtabcontent, usefulTipsFragment).AddToBackStack("warningIndicator").Commit();
        }

        /// <summary>
        /// Creates the DAO with the activity and returns every stored tip; the DAO is also kept in
        /// a field.
        /// </summary>
        private List<UsefulTipDTO> loadImpList()
        {
            usefulTipsDAO = new UsefulTipsDAO(Activity);
            return usefulTipsDAO.getAllUsefulTips();
        }

        /// <summary>
        /// Runnable form of the tip rotator. It picks a random index in [0, count), fades the tip
        /// in over 5 seconds, and posts itself again on the shared handler every 16 seconds.
        /// </summary>
        private class UseFullTipRunnable : Java.Lang.Object, Java.Lang.IRunnable
        {
            Context parentContext;

            public UseFullTipRunnable(Context context)
            {
                parentContext = context;
            }
            public void Run()
            {
                System.Random random = new System.Random();
                tipsCount = usefulTipDTOs.Count;
                mtipFadeInAnimation = new AlphaAnimation(0f, 1f);
                mtipFadeInAnimation.Duration = 5000;

                // A count of zero also passes this check; random.Next(0) returns 0, and the
                // indexing on the next lines then needs a non-empty list.
                if (tipsCount >= 0)
                {
                    int newPos = random.Next(tipsCount);
                    tvTips.Text = usefulTipDTOs[newPos].tip;
                    tvTips.Visibility = ViewStates.Visible;
                    tvTips.StartAnimation(mtipFadeInAnimation);
                    handler.PostDelayed(this, 16000);
                }
            }
        }

        //animateView
        private void animateViewPagerLayout()
        {
            rl_visualguide.Visibility = ViewStates.Visible;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 1000;
            rl_visualguide.StartAnimation(alphaAnimation);
            animateCarImage();
        }

        /// <summary>
        /// Decides how the panorama tile appears, then continues the chain. If the colour JSON
        /// lists telltale items, the tile, its button and its icon are shown and enabled. If not,
        /// the tile stays visible but disabled, and the button and icon are removed from layout.
        /// </summary>
        private void animateCarImage()
        {
            try
            {
                // Path example: the package path, then the colours folder, a slash and the colour
                // file name, all joined as plain strings with no extra separators added.
                colorListDTO = mJsonParserBL.getColorListInfoFromJSONFile(FrameworkConstants.Package_PATH + FrameworkConstants.COLORS_JSON_FILES_PATH + "/" + FrameworkConstants.JSON_CONTENT_TAG_COLOR_JSON);
                if (colorListDTO.getTelltaleItems().Count > 0)
                {
                    _btnPanoramaClick.Visibility = ViewStates.Visible;
                    _btnpanaromaButtonClick.Visibility = ViewStates.Visible;
                    _btnPanoramaClick.Enabled = true;
                    icon.Visibility = ViewStates.Visible;
                }
                else
                {
                    _btnPanoramaClick.Visibility = ViewStates.Visible;
                    _btnpanaromaButtonClick.Visibility = ViewStates.Gone;
                    _btnPanoramaClick.Enabled = false;
                    icon.Visibility = ViewStates.Gone;
                }
            }
            catch (Java.Lang.Exception)
            {
                if (mVehicleDataManagerBL.getVehicleActiveName().Equals("Nexon") || mVehicleDataManagerBL.getVehicleActiveName().Equals("Harrier") || mVehicleDataManagerBL.getVehicleActiveName().Equals("Q501"))
                {
                    _btnPanoramaClick.Visibility = ViewStates.Visible;
                    _btnpanaromaButtonClick.Visibility = ViewStates.Visible;
                    _btnPanoramaClick.Enabled = true;
                    icon.Visibility = ViewStates.Visible;
                }
                else
                {
                    _btnPanoramaClick.Visibility = ViewStates.Visible;
                    _btnpanaromaButtonClick.Visibility = ViewStates.Gone;
                    _btnPanoramaClick.Enabled = false;
                    icon.Visibility = ViewStates.Gone;
                }
            }
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 1500;
            _btnPanoramaClick.StartAnimation(alphaAnimation);

            // The VR tile is offered only if a webAR folder exists under the package path in
            // storage; the same folder holds the webAR.json that the VR click handler reads.
            string jsonPath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "webAR";
            if (Directory.Exists(jsonPath))
            {
                animateVR();
            }
            else {
                llVirtualLayout.Visibility = ViewStates.Gone;
                viewVirtual.Visibility = ViewStates.Gone;
                animateQuickGuide();
            }
            animateQuickGuide();
            // The AR accent bar stays hidden whichever branch ran above.
            viewColorAR.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Shows the VR tile and its accent bar with a 2-second fade, then continues the chain with
        /// the quick guide.
        /// </summary>
        private void animateVR()
        {
            llVirtualLayout.Visibility = ViewStates.Visible;
            viewVirtual.Visibility = ViewStates.Visible;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 2000;
            llVirtualLayout.StartAnimation(alphaAnimation);
            animateQuickGuide();
        }

        /// <summary>
        /// Same pattern for the AR tile; this is the only path that would make llAr visible.
        /// </summary>
        private void animateAR()
        {
            llAr.Visibility = ViewStates.Visible;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 2000;
            llAr.StartAnimation(alphaAnimation);
            animateQuickGuide();
        }

        /// <summary>
        /// Quick guide fades in over 2.5 seconds, then the chain continues with the warning
        /// indicators.
        /// </summary>
        private void animateQuickGuide()
        {
            rl_quickguide.Visibility = ViewStates.Visible;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 2500;
            rl_quickguide.StartAnimation(alphaAnimation);
            animateWarningmdicator();
        }

        /// <summary>
        /// Warning-indicator tile fades in over 3 seconds, then the tips block is shown.
        /// </summary>
        private void animateWarningmdicator()
        {
            rl_warning_indicator.Visibility = ViewStates.Visible;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 3000;
            rl_warning_indicator.StartAnimation(alphaAnimation);
            animateImportantTips();
        }
        /// <summary>
        /// Last common step. The tips block fades in over 3.5 seconds. Then, for every vehicle
        /// except one fixed name, promo videos are loaded, and the video tile is shown only if the
        /// list is non-null and non-empty.
        /// </summary>
        private void animateImportantTips()
        {
            llTips.Visibility = ViewStates.Visible;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 3500;
            llTips.StartAnimation(alphaAnimation);

            if (!mVehicleDataManagerBL.getVehicleActiveName().Equals("Hexa"))
            {
                List<VideoDTO> videoList = mJsonParserBL.promoVideosList();
                if (videoList != null && videoList.Count > 0)
                {
                    animateVideoFrame(videoList);
                }
            }
        }

        /// <summary>
        /// Only the first video in the list is used, for both the caption and the URL that llVideo
        /// opens.
        /// </summary>
        private void animateVideoFrame(List<VideoDTO> videoList)
        {
            llVideo.Visibility = ViewStates.Visible;
            VideoDTO videoDTO = videoList[0];
            txtViewVideoDescription.Text = videoDTO.videoName;
            mVideoUrl = videoDTO.videoURL;
            alphaAnimation = new AlphaAnimation(0.0f, 1.0f); alphaAnimation.Duration = 3500;
            llVideo.StartAnimation(alphaAnimation);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnStart()
        {
            base.OnStart();
        }


        #region displayUsefulTips
        /// <summary>
        /// Starts the tip loop: a new handler is stored in the static field, and the first tip
        /// appears after 3 seconds. The lambda captures this instance, so the loop keeps updating
        /// through this fragment until its callbacks are removed.
        /// </summary>
        private void displayUsefulTips()
        {
            handler = new Handler();
            myaction = () =>
            {
                this.importantTipsScroll();
            };
            handler.PostDelayed(myaction, 3000);
        }

        /// <summary>
        /// Shows the tip at the global position, advances the position and reschedules itself every
        /// 7 seconds. Example with 3 tips and a position of 3: the position resets to 0, tip 0 is
        /// shown, the position becomes 1, and the next call runs in 7 seconds.
        /// </summary>
        private void importantTipsScroll()
        {
            System.Random random = new System.Random();
            tipsCount = usefulTipDTOs.Count;
            HomeFragment.mtipFadeInAnimation = new AlphaAnimation(0f, 1f);
            HomeFragment.mtipFadeInAnimation.Duration = 2000;

            // The position is global and lasts beyond this fragment, so it can point past the end
            // if the tip list has shrunk; any value at or past the count restarts at the first
            // tip.
            if (FrameworkConstants.usefulTipsPosition == tipsCount || FrameworkConstants.usefulTipsPosition > tipsCount)
            {
                FrameworkConstants.usefulTipsPosition = 0;
            }
            // With an empty list, the count and the position are both 0, so this fails and the
            // loop ends without rescheduling.
            if (tipsCount >= 0 && (FrameworkConstants.usefulTipsPosition < tipsCount && usefulTipDTOs.Count > 0))
            {
                tvTips.Text = usefulTipDTOs[FrameworkConstants.usefulTipsPosition].tip;
                tvTips.Visibility = ViewStates.Visible;
                tvTips.StartAnimation(mtipFadeInAnimation);
                FrameworkConstants.usefulTipsPosition++;
                handler.PostDelayed(myaction, 7000);
            }
        }
        #endregion


        /// <summary>
        /// Refreshes the title in case the active vehicle changed while the fragment was away. It
        /// removes any pending copy of the callback before posting a new one, so only one tip
        /// callback is queued, and it restarts the loop 3 seconds after the screen returns.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            mContextActivity.getmToolbar().Title = mVehicleDataManagerBL.getVehicleActiveName();
            if (handler != null && myaction != null)
            {
                handler.RemoveCallbacks(myaction);
                handler.PostDelayed(myaction, 3000);
            }
        }

        /// <summary>
        /// Stops the tip loop while the fragment is not visible; OnResume starts it again.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            if (handler != null && myaction != null)
            {
                handler.RemoveCallbacks(myaction);
            }
        }
        #region implemented abstract members of BaseFragment
        /// <summary>
        /// Ignores the flag and always hides the home menu item through
        /// showORHidePreferenceInFragment.
        /// </summary>
        public override void showHideHomeVisibility(bool showhide)
        {
            showORHidePreferenceInFragment();
        }
        /// <summary>
        /// The home item is hidden only if the host activity exposes one; a null item is skipped.
        /// </summary>
        public override void showORHidePreferenceInFragment()
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(false);
            }
        }
        #endregion


        #region themeAssets
        /// <summary>
        /// Loads a JSON object from the webAR folder in storage. The stream is opened before the
        /// try block, so a missing file throws to the caller. Only System.IO.IOException is caught,
        /// which returns null; a JSON parse error also reaches the caller.
        /// </summary>
        private Org.Json.JSONObject FileFromStorage(string filename)
    {

        Java.IO.File file = new Java.IO.File(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "webAR/" + filename);
        var stream = new FileInputStream(file);
        FileInputStream fin = null;
        Org.Json.JSONObject json = null;
        try
        {
            fin = stream;
            // The buffer size comes from the bytes that can be read without blocking, and a single
            // Read fills it; the bytes are then decoded as UTF-8 text.
            int size = fin.Available();
            byte[] bytes = new byte[size];
            fin.Read(bytes);
            fin.Close();
            string text = System.Text.Encoding.UTF8.GetString(bytes);
            json = new Org.Json.JSONObject(text);
        }

        catch (IOException ioe) { }
        return json;
    }

    /// <summary>
    /// Applies the theme: flat colours on the tiles, state-list backgrounds with a light pressed
    /// overlay, and icon and banner bitmaps decoded from the theme images folder. Only JSON errors
    /// are caught; they are printed and the views keep their layout defaults.
    /// </summary>
    private void loadAssetsFromTheme()
    {
        try
        {
            ThemeAttributesDTO themeAttributesDTO = mJsonParserBL.getThemeAttributesFrom();
            ThemeAttributesDTO.ColorCodesDTO colorCodesDTO = themeAttributesDTO.getColorCodesDTO();

            /*
             * For Mobile Homepage
             * */
            ColorDrawable backgroundColorButton = new ColorDrawable(Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
            // Two-layer drawable: the base button colour, with a translucent colour drawn on top
            // of it. It is used as the pressed look for the quick guide and warning tiles.
            ColorDrawable backgroundColorButtonSelected = new ColorDrawable(Color.ParseColor("#6CFFFFFF"));
            ColorDrawable[] backgroundColorDrawables = new ColorDrawable[] { backgroundColorButton, backgroundColorButtonSelected };
            LayerDrawable layerDrawable = new LayerDrawable(backgroundColorDrawables);
            int[] statePressed = new int[] { Android.Resource.Attribute.StatePressed };
            int[] stateSelected = new int[] { Android.Resource.Attribute.StateSelected };

            llVirtualLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
            viewVirtual.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getTipsBtnColor()));
            rl_quickguide.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
            rl_warning_indicator.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
            llAr.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getHomeBtnColor()));
            viewColor.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getTipsBtnColor()));
            viewColorAR.SetBackgroundColor(Android.Graphics.Color.ParseColor(colorCodesDTO.getTipsBtnColor()));

            // Stores the tips colour globally so other screens can reuse the accent colour.
            GlobalClass.ThemeColor = colorCodesDTO.getTipsBtnColor();

            // A StateListDrawable picks the first entry whose states match, so the pressed entry
            // is added first and the empty state set comes last as the default. Added in the
            // reverse order, the pressed look would never show.
            StateListDrawable itemStateListDrawable = new StateListDrawable();
            itemStateListDrawable.AddState(statePressed, layerDrawable);
            itemStateListDrawable.AddState(new int[0], backgroundColorButton);
            // Replaces the flat colour set a few lines above with the pressed/normal state list.
            rl_quickguide.Background = (Drawable)itemStateListDrawable;


            Bitmap btnquickIconBitmap;
            // Each bitmap path is the documents path, then the package path, the theme images
            // folder and the file name, joined directly as strings.
            btnquickIconBitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.I_CAR_MANUAL);
            ivQuickicon.SetImageBitmap(btnquickIconBitmap);

            Bitmap rl_infotainmentIconBitmap;
            rl_infotainmentIconBitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.HOME_BANNER_02_NO_FROST);
            // The infotainment tile uses an image banner as its background instead of a theme
            // colour.
            _btnPanoramaClick.SetBackgroundDrawable(new BitmapDrawable(this.Resources, rl_infotainmentIconBitmap));

            /*
             * For VisualGuide
             * */
            StateListDrawable carImageStateListDrawable = new StateListDrawable();
            carImageStateListDrawable.AddState(statePressed, layerDrawable);
            carImageStateListDrawable.AddState(new int[0], backgroundColorButton);
            // Both branches assign the same state list, so the warning tile gets the same
            // pressed/normal behaviour on every API level.
            if ((int)Build.VERSION.SdkInt >= 16)
            {
                rl_warning_indicator.Background = (Drawable)carImageStateListDrawable;
            }
            else
            {
                rl_warning_indicator.Background = (Drawable)carImageStateListDrawable;
            }
            Bitmap triIconBitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.I_WARNINGS);
            ivWarningicon.SetImageBitmap(triIconBitmap);

            Bitmap visualBitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.I_CAR_HELP_TIPS);
            // The tips icon comes from a bundled drawable resource, not from the bitmap decoded on
            // the line above.
            ivTipsIcon.SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.icon_tips_new));


            Bitmap guideBitmap = BitmapFactory.DecodeFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.THEME_IMAGES_FILE_FOLDER + FrameworkConstants.HOME_BANNER_02_FROST);
            // The visual guide tile gets a banner image as its background.
            rl_visualguide.SetBackgroundDrawable(new BitmapDrawable(this.Resources, guideBitmap));
            /*
             * For tips
             * */
            ColorDrawable backgroundColorButton2 = new ColorDrawable(Color.ParseColor(colorCodesDTO.getTipsBtnColor()));
            ColorDrawable backgroundColorButtonSelected2 = new ColorDrawable(Color.ParseColor("#6CFFFFFF"));
            ColorDrawable[] backgroundColorDrawables2 = new ColorDrawable[] { backgroundColorButton2, backgroundColorButtonSelected2 };
            LayerDrawable layerDrawable2 = new LayerDrawable(backgroundColorDrawables2);
            StateListDrawable carImageStateListDrawable2 = new StateListDrawable();
            carImageStateListDrawable2.AddState(statePressed, layerDrawable2);
            carImageStateListDrawable2.AddState(new int[0], backgroundColorButton2);
            if ((int)Build.VERSION.SdkInt >= 16)
            {
                llTips.Background = (Drawable)carImageStateListDrawable2;
            }
            else
            {
                llTips.Background = (Drawable)carImageStateListDrawable2;
            }

            /*
             * For Explore button
             * */
            ColorDrawable backgroundColorButton3 = new ColorDrawable(Color.ParseColor(colorCodesDTO.getExploreBtnColor()));
            ColorDrawable backgroundColorButttonPressed = new ColorDrawable(Color.ParseColor(colorCodesDTO.getExploreBtnColor()));
            // The stroke width is the dimension value multiplied by screen density; for example, a
            // value of 1.5 at density 2.0 gives a 3-pixel stroke after the cast truncates.
            int borderSize = (int)(this.Resources.GetDimension(Resource.Dimension.tipsSeparatorBorderSize) * this.Resources.DisplayMetrics.Density);

            // Default look of the explore button: a transparent rectangle with a translucent
            // outline.
            GradientDrawable exploreButtonBackgroundColorWhite = new GradientDrawable();
            exploreButtonBackgroundColorWhite.SetShape(ShapeType.Rectangle);
            exploreButtonBackgroundColorWhite.SetColor(ResourceCompat.getColor(mContext, Android.Resource.Color.Transparent));
            exploreButtonBackgroundColorWhite.SetStroke(borderSize, Color.ParseColor("#6CFFFFFF"));


            // Pressed and selected both fill the button with the explore colour; any other state
            // falls through to the outlined transparent shape.
            StateListDrawable exploreButtonBackgroundColorList = new StateListDrawable();
            exploreButtonBackgroundColorList.AddState(statePressed, backgroundColorButton3);
            exploreButtonBackgroundColorList.AddState(stateSelected, backgroundColorButttonPressed);
            exploreButtonBackgroundColorList.AddState(new int[0], exploreButtonBackgroundColorWhite);

            if ((int)Build.VERSION.SdkInt >= 16)
            {
                btnVisual.Background = (Drawable)exploreButtonBackgroundColorList;
            }
            else
            {
                btnVisual.Background = (Drawable)exploreButtonBackgroundColorList;
            }
        }
        catch (Org.Json.JSONException ex)
        {
            ex.PrintStackTrace();
        }
    }
    #endregion

    }

}
