/*
 * Shows a cockpit picture with tappable section areas, zooms into a section with scale and fade
 * animations, and then lays numbered hotspot buttons over it or shows the section's own title and
 * description. Data flows from loadJsonFile to initializeFullView, which registers a pre-draw
 * listener; OnPreDraw records the measured picture size and addSections places the tap buttons
 * using fractions of that size. zoomSection starts the animations, and OnAnimationStart and
 * OnAnimationEnd swap visibilities; the end of a zoom-in calls showHotspots, and the end of a
 * zoom-out reloads the JSON to rebuild the full view. Tapping a hotspot or a list row opens a
 * dialog that can read its title and description aloud through the text-to-speech callbacks. These
 * flows share the zoom fields, the hotspotClick guard and the read-aloud state fields.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.IO;
using Android.Views.Animations;
using AlviVex.Adapter;
using Android.Animation;
using Android.Text;
using Android.Content;
using Android.Webkit;
using AlviVex.Utils;
using AlviVex.listeners;
using Android.Speech.Tts;
using System.Collections.Generic;
using Android.App;
using AlviVex.DTO;
using AlviVex.Model;
using Android.Support.V4.Content;
using Android.Content.Res;
using AlviVex.business.common;


namespace AlviVex.Fragments
{
    /// <summary>
    /// One instance is the pre-draw listener, the listener for both zoom animations, the update
    /// listener for tap-button colour animators, the cancel and dismiss listener of the hotspot
    /// dialog, the key listener of the root view and the target of every text-to-speech callback.
    /// </summary>
    public class CockPitFragment : BaseFragment, ViewTreeObserver.IOnPreDrawListener, Animation.IAnimationListener,
          TextToSpeechActionListener,
           TTSAudioFeedbackListener,
         TextToSpeechUtility.SpeechInitListener,
         ReadAloudListener,
         TextToSpeech.IOnInitListener,
        OnBackPressedListener,
        ValueAnimator.IAnimatorUpdateListener,
        IDialogInterfaceOnCancelListener,
        IDialogInterfaceOnDismissListener,
        View.IOnKeyListener
    {
        List<VisualGuideModel> visualGuideModelList;
        ImageView ivVisual;
        ListView listView;
        /// <summary>
        /// Holds the full-view image at index 0, the per-section overlay images, the section tap
        /// buttons and the hotspot buttons, all positioned by margins relative to this layout.
        /// </summary>
        RelativeLayout mVGImageContainer;
        ImageView ibZoomOut;
        /// <summary>
        /// True from the start of zoomSection until the scale-in set ends; while true, back
        /// handling refuses to start another zoom-out.
        /// </summary>
        bool mZoomOngoing;
        /// <summary>
        /// Parallel to mHotspotPositions: button i is created for position i, and the hot list
        /// click relies on that index match.
        /// </summary>
        List<Button> mHotspotButtons = new List<Button>();
        List<VisualGuideSectionDTO> mSections;
        /// <summary>
        /// Parallel to mSections: setTapButtonsVisibility finds a button's section by the button's
        /// index here.
        /// </summary>
        List<ImageButton> mSectionTapButtons;
        /// <summary>
        /// Tag of the section currently zoomed into, or the FULL_VIEW sentinel when the whole
        /// picture is shown.
        /// </summary>
        string mZoomedSection = "FULL_VIEW";
        /// <summary>
        /// Measured in OnPreDraw; the fractional tap-button coordinates of each section are
        /// multiplied by these sizes.
        /// </summary>
        int fullViewWidth, fullViewHeight;
        enum ZoomType { ZOOM_OUT, ZOOM_IN }
        Context mContext;
        /// <summary>
        /// Holds the same tap buttons as mSectionTapButtons; removeSection uses it to detach them
        /// from the container.
        /// </summary>
        List<ImageButton> mHotSpotSection = new List<ImageButton>();
        /// <summary>
        /// Index i here and in mSectionString belong together: the overlay image for the section
        /// whose tag is mSectionString[i].
        /// </summary>
        List<ImageView> mSectionImages = new List<ImageView>();
        List<string> mSectionString = new List<string>();
        List<VisualGuideHotspotPositionDTO> mHotspotPositions;
        List<VisualGuideHotspotReferenceDTO> mHotspotReferences;
        HotspotListAdapter mHotspotListAdapter;
        ListView mHotspotsList;
        PopupWindow mHotspotDescriptionPopup;
        private VisualGuideFeatureDTO visualguideDTo;
        private TextView tvInstructionText;
        Animation mScaleOutAnimation;
        private AnimationSet mScaleInAnimationSet;
        /// <summary>
        /// Direction and target of the last zoomSection call, kept so the animation callbacks know
        /// what to do when the scale-in set starts and ends.
        /// </summary>
        ZoomType zoomTypeGlobal;
        string zoomSectionGlobal;


        LinearLayout mSectionInfoContainer;
        protected TextView mSectionTitle;
        protected TextView mSectionDescription;

        /// <summary>
        /// Sentinel value of mZoomedSection that means no section is zoomed.
        /// </summary>
        private static string FULL_VIEW = "FULL_VIEW";

        /// <summary>
        /// Tag values stored on the dialog's play icon to tell whether the next tap should start or
        /// stop reading.
        /// </summary>
        private static string TAG_TTS_START = "TTS_START";
        private static string TAG_TTS_STOP = "TTS_STOP";
        private ProgressDialog progressDialog;
        string textDesc;
        private TextToSpeechUtility mTTSUtility;
        private List<TextView> mTTSTextViews;
        /// <summary>
        /// Index into mTTSTextViews of the view being read; 0 is the dialog title and 1 is the
        /// description.
        /// </summary>
        private int mCurrentTTSIndex;
        private bool mReading;
        private bool mTTSPaused;
        /// <summary>
        /// Plain text of the view being read, saved before reading starts so it can be written back
        /// when reading stops, because putAnimationToUI replaces the view's text with highlighted
        /// spans.
        /// </summary>
        private string mCurrentText = "";
        ImageView ivPlay;
        bool isActivityResumed;
        string btnTag;
        private Android.App.AlertDialog builder;
        /// <summary>
        /// Last tap button passed to animateTapBtnBackground; OnAnimationUpdate paints this button
        /// for updates coming from every running colour animator.
        /// </summary>
        ImageButton sectionImageButtonGlobal;
        private Android.Views.View knowMoreAlert;
        public bool openAlert=false;
        /// <summary>
        /// True once reading has been started from the dialog's play icon; the next tap on the icon
        /// then stops reading.
        /// </summary>
        public bool clickAudio = false;

        private VehicleDataManagerBL mVehicleDataManagerBL;
        /// <summary>
        /// Set when a hotspot dialog opens so a second tap cannot open another one; it is cleared
        /// by closing the dialog, by read more, by dismiss and by a speech error.
        /// </summary>
        public bool hotspotClick;




        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// The order matters: mContext must be set before initializeHotspotList, and loadJsonFile
        /// only posts the full-view setup, so sections appear after the first layout pass.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            var view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_cockpit, container, false);
            mHotspotsList = (ListView)view.FindViewById(Resource.Id.hotlist_list);
            ivVisual = (ImageView)view.FindViewById(Resource.Id.iv_visual);
            mVGImageContainer = (RelativeLayout)view.FindViewById(Resource.Id.fl_vg_image);

            ibZoomOut = (ImageView)view.FindViewById(Resource.Id.ib_zoom_out);
            tvInstructionText = (TextView)view.FindViewById(Resource.Id.tv_instruction);
            mSectionTitle = (TextView)view.FindViewById(Resource.Id.tv_section_title);
            mSectionDescription = (TextView)view.FindViewById(Resource.Id.tv_section_desc);
            mSectionInfoContainer = (LinearLayout)view.FindViewById(Resource.Id.ll_hotlist_2);
            // Used later by the hotspot list adapter and the dynamically created hotspot buttons.
            mContext = Activity;

            // A non-null empty list until showHotspots replaces it with the zoomed section's
            // references.
            mHotspotReferences = new List<VisualGuideHotspotReferenceDTO>();
            // Tap buttons do not exist yet when this returns: they are created in OnPreDraw once
            // the picture has a measured size.
            loadJsonFile();
            // The zoom-out button is only shown when a zoom-in animation has finished.
            ibZoomOut.Visibility = ViewStates.Invisible;
            initializeHotspotList();

              ibZoomOut.Click += IbZoomOut_Click;
            mZoomOngoing = false;
            mZoomedSection = FULL_VIEW;
            tvInstructionText.SetText(Resource.String.interactive_tap);

            return view;
        }

        /// <summary>
        /// Zooms out of whichever section is recorded in mZoomedSection; this path does not check
        /// mZoomOngoing.
        /// </summary>
        private void IbZoomOut_Click(object sender, EventArgs e)
        {
            zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);

        }

        /// <summary>
        /// Restores the toolbar title whenever the hidden state changes, for example when the
        /// detail manual fragment added over this one is popped.
        /// </summary>
        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            mContextActivity.getmToolbar().Title = "Visual Guide";
        }

        /// <summary>
        /// Animates between the full picture and one section's overlay image and returns that
        /// overlay view. Scales and alphas start as zoom-in values and are swapped for zoom-out.
        /// For the overlay image, zoom-in runs from the section's scale to 1 with alpha 0 to 1, and
        /// the full picture runs from 1 to 1/scale about the same pivot, so the section's rectangle
        /// grows to fill the view; zoom-out runs the reverse. Only the scale-in set drives the
        /// callbacks that finish the zoom.
        /// </summary>
        View zoomSection(ZoomType zoomType, string zoomSection)
        {
            View zSection =  null;

            zoomTypeGlobal = zoomType;
            int viewWidth = ivVisual.Width;
            int viewHeight = ivVisual.Height;

            float viewPivotX, viewPivotY;

            float newAlpha = 0;
            float oldAlpha = 1;

            VisualGuideSectionDTO sectionCoordinates = null;

            zoomSectionGlobal = zoomSection;

            // When several sections share the tag, the last match wins.
            for (int i = 0; i < mSections.Count; i++)
            {
                if(mSections[i].mTag== zoomSection)
                {
                    sectionCoordinates = mSections[i];
                }
            }

            float zoomedScale = sectionCoordinates.getScale();

            float newViewScale = zoomedScale;
            float oldViewScale = 1;
            float fullViewOldScale = 1;
            // Works out to 1 / zoomedScale; for a scale of 0.5 the full picture grows to twice its
            // size so the section's rectangle fills the view.
            float fullViewNewScale = viewWidth / zoomedScale / viewWidth;

            float fullViewZoomedWidth = zoomedScale * viewWidth;
            float fullViewZoomedHeight = zoomedScale * viewHeight;

            // Example: width 1000, section left 0.2 and scale 0.5 give sectionLeft 200, zoomed
            // width 500 and sectionRight 1000 − 700 = 300.
            float sectionLeft = sectionCoordinates.getLeft() * viewWidth;
            float sectionRight = viewWidth - (sectionLeft + fullViewZoomedWidth);
            float sectionTop = sectionCoordinates.getTop() * viewHeight;
            float sectionBottom = viewHeight - (sectionTop + fullViewZoomedHeight);

            // The pivot keeps the section's rectangle fixed while scaling: with the numbers above,
            // pivotX = 200 / 500 = 0.4, so the pivot is at x = 400, and a 0.5-scaled overlay about
            // it spans 200 to 700, exactly the section's place in the full picture.
            if (sectionLeft > 0 || sectionRight > 0)
            {
                viewPivotX = sectionLeft / (0 + sectionLeft + 0 + sectionRight + 0);
            }
            else
            {
                viewPivotX = (0.5f);
            }

            if (sectionTop > 0 || sectionBottom > 0)
            {
                viewPivotY = sectionTop
                        / (0 + sectionTop + 0 + sectionBottom + 0);
            }
            else
            {
                viewPivotY = (0.5f);
            }

            // Smaller scales mean deeper zooms and longer animations: a scale of 0.8 gives 400 ms,
            // and a scale of 0.5 gives 1000 ms, which is capped to 800.
            int animationDuraiton = (int)(((1 - newViewScale) * 2000));
            if (animationDuraiton > 800)
                animationDuraiton = 800;

            // For a zoom-out, the from and to values of both scale animations and of the fade are
            // swapped, so the same animations run backwards.
            if (zoomType == ZoomType.ZOOM_OUT)
            {

                float newViewScaleClone = newViewScale;
                newViewScale = oldViewScale;
                oldViewScale = newViewScaleClone;

                float fullViewScaleClone = fullViewOldScale;
                fullViewOldScale = fullViewNewScale;
                fullViewNewScale = fullViewScaleClone;

                newAlpha = 1;
                oldAlpha = 0;

                // Tap buttons are detached before zooming out; the reload at the end of the
                // animation recreates them.
                removeSection();

            }

                    // Animates the full picture; it is only started when the feature data enables
                    // zoom-out.
                    mScaleOutAnimation = new ScaleAnimation(fullViewOldScale, fullViewNewScale, fullViewOldScale,
                    fullViewNewScale, Dimension.RelativeToSelf, viewPivotX, Dimension.RelativeToSelf,
                    viewPivotY);

            Android.Views.Animations.ScaleAnimation mScaleInAnimation = new ScaleAnimation(
                    newViewScale, oldViewScale, newViewScale, oldViewScale,
                    Dimension.RelativeToSelf, viewPivotX, Dimension.RelativeToSelf, viewPivotY);

            AlphaAnimation mFadeInAnimation = new AlphaAnimation(newAlpha, oldAlpha);

            mScaleInAnimationSet = new AnimationSet(false); // false means don't share
            // interpolators
            mScaleInAnimationSet.AddAnimation(mScaleInAnimation);
            mScaleInAnimationSet.AddAnimation(mFadeInAnimation);

            mScaleInAnimationSet.Duration = animationDuraiton;
                     mScaleOutAnimation.Duration = animationDuraiton;

            // Both animations report to this fragment, but OnAnimationStart and OnAnimationEnd act
            // only on mScaleInAnimationSet.
            mScaleInAnimationSet.SetAnimationListener(this);
            mScaleOutAnimation.SetAnimationListener(this);

       
     
            // Looks up the overlay image built by addSections for this tag through the parallel
            // tag and image lists.
            for (int i = 0; i < mSectionString.Count; i++)
            {
                if (mSectionString[i].Equals(zoomSection))
                {
                    zSection = mSectionImages[i];
                }
            }

            // The full picture is made visible again because the end of a zoom-in hides it.
            zSection.Visibility = ViewStates.Visible;
            ivVisual.Visibility = ViewStates.Visible;
            zSection.StartAnimation(mScaleInAnimationSet);


            if (visualguideDTo.isZoomOutEnabled())
            {
                ivVisual.StartAnimation(mScaleOutAnimation);
            }

            // Cleared in OnAnimationEnd when the scale-in set finishes.
            mZoomOngoing = true;
            return zSection;
        }

        /// <summary>
        /// Chooses which JSON file describes the cockpit, parses it, and posts initializeFullView
        /// to the UI thread. For two specific model names, the file depends on the selected version
        /// preference, and the default file is used when the chosen one yields no sections; every
        /// other model uses the default file.
        /// </summary>
        private void loadJsonFile()
        {
            JsonParserBL aBL = new JsonParserBL(Activity);
            // Read from the active vehicle's preferences with a null default.
            string iviVersion = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity)
                       .GetString(Constants.IVI_VERSION_SELECTED, null);

            if (FrameworkConstants.modelName.Equals("Nexon") || FrameworkConstants.modelName.Equals("Harrier"))
            {
                if (iviVersion.Equals("V-01"))
                {
                    visualguideDTo = aBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME_ONE);
                }
                else
                {
                    visualguideDTo = aBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME_TWO);
                }

                // Falls back to the default cockpit file when the version-specific file gave no
                // sections.
                if (visualguideDTo.getSections() == null)
                {
                    visualguideDTo = aBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME);
                }
            }
            else
            {
                visualguideDTo = aBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME);
            }



            ((Android.App.Activity)Activity).RunOnUiThread(() => { initializeFullView(visualguideDTo); });
        }

        /// <summary>
        /// For each section, creates a hidden full-size overlay image and a tap button placed at
        /// the section's fractional tap rectangle scaled by the measured full-view size. Tapping
        /// the button removes the tap buttons, records the section, starts the zoom-in and loads
        /// the section image into the returned overlay with Picasso, so the image loads while the
        /// animation already runs.
        /// </summary>
        private void addSections(List<VisualGuideSectionDTO> mSections)
        {
            // With an empty list nothing is cleared or added.
            if (mSections.Count > 0)
            {
                // The lists are cleared because each zoom-out reloads the JSON and runs this again
                // through OnPreDraw; initializeFullView has already removed the old views from the
                // container.
                mSectionTapButtons = new List<ImageButton>();
                mSectionString.Clear();
                mSectionImages.Clear();
                mHotSpotSection.Clear();
                for (int j = 0; j < mSections.Count; j++)
                {
                    
                    VisualGuideSectionDTO section = mSections[j];
                    // Hidden until zoomSection makes it visible for its section.
                    ImageView newView = new ImageView(Activity);
                    newView.Visibility = ViewStates.Invisible;
                    newView.SetAdjustViewBounds(true);
                    newView.SetScaleType(ImageView.ScaleType.FitXy);

                    RelativeLayout.LayoutParams vgParam = new RelativeLayout.LayoutParams(
                   ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                    // Inserted at index 1, just above the full picture at index 0 and below the
                    // tap buttons, which are appended at the end.
                    mVGImageContainer.AddView(newView, 1, vgParam);

                    mSectionString.Add(section.mTag);
                    mSectionImages.Add(newView);

                    VisualGuideTapButtonDTO tapButtonInfo = section.getTapButtonInfo();

                    // Example: a width fraction of 0.25 with a measured width of 1080 gives
                    // floor(270.0) = 270 pixels; left and top become margins.
                    int width = (int)Math.Floor(tapButtonInfo.getWidth() * fullViewWidth);
                    int height = (int)Math.Floor(tapButtonInfo.getHeight() * fullViewHeight);
                    int left = (int)Math.Floor(tapButtonInfo.getLeft() * fullViewWidth);
                    int top = (int)Math.Floor(tapButtonInfo.getTop() * fullViewHeight);

                    RelativeLayout.LayoutParams vgParm = new RelativeLayout.LayoutParams(
                            width, height);
                    vgParm.SetMargins(left, top, 0, 0);

                    ImageButton tapButton = new ImageButton(Activity);

                    tapButton.SetBackgroundResource(Resource.Drawable.hotspot);
                    if (section.getTone().Equals(VisualGuideSectionDTO.TONE_DARK))
                    {
                        tapButton.SetAlpha(1);
                    }
                    else
                    {
                        tapButton.SetAlpha(1);
                    }

                    tapButton.SetPadding(0, 0, 0, 0);



                    tapButton.SetTag(newView.Id, section.mTag);

                    mHotSpotSection.Add(tapButton);

                    // section is declared inside the loop, so each handler captures its own
                    // section.
                    tapButton.Click += (object sender, EventArgs e) =>
                    {
                        removeSection();
                        mZoomedSection = section.mTag;
                        View view=  zoomSection(ZoomType.ZOOM_IN, section.mTag);

                         string imagepath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + section.mImageAssetName;

                        File imageFile = new File(imagepath);


                        // Picasso loads asynchronously into the overlay view that zoomSection
                        // returned.
                        Square.Picasso.Picasso.With(Activity)
                                                .Load(imageFile)
                                                .Into((ImageView)view);


                    };

                    // Added after the overlay images so the button is drawn above them.
                    mVGImageContainer.AddView(tapButton, vgParm);

                    mSectionTapButtons.Add(tapButton);

                }
            }
        }


        void getChildOfContainer()
        {
            for (int i = 0; i < mVGImageContainer.ChildCount; i++)
            {
                var output = mVGImageContainer.GetChildAt(i);
            }
        }

        /// <summary>
        /// Rebuilds the container with only the full picture, loads that picture with a
        /// placeholder, and defers section placement to OnPreDraw, because the picture's size is
        /// unknown until layout.
        /// </summary>
        private void initializeFullView(VisualGuideFeatureDTO visualguideDTo)
        {
            // This also removes ivVisual, any overlay images, tap buttons and hotspot buttons, so
            // ivVisual is added back below.
            mVGImageContainer.RemoveAllViews();

            string imagepath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + visualguideDTo.getFullViewImagePath();

                Square.Picasso.Picasso.With(Activity)
                                        .Load(imagepath)
                                        .Placeholder(Resource.Drawable.visualguide)
                                        .Into(ivVisual);





            mVGImageContainer.AddView(ivVisual);

            // This runs on the UI thread, so mSections is assigned below before any draw can fire
            // the listener.
            ViewTreeObserver vto = ivVisual.ViewTreeObserver;
            vto.AddOnPreDrawListener(this);



            mSections = visualguideDTo.getSections();

           
        }

        /// <summary>
        /// Runs once per registration: it records the laid-out size of the full picture and builds
        /// the section overlays and tap buttons with it.
        /// </summary>
        public bool OnPreDraw()
        {
            // Unregistering first keeps later frames from adding the sections again.
            ivVisual.ViewTreeObserver.RemoveOnPreDrawListener(this);
            fullViewWidth = ivVisual.Width;
            fullViewHeight = ivVisual.Height;

            // Returning true lets the current frame draw.
            addSections(mSections);

            return true;
        }


        public void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Clears earlier hotspot and tap buttons, then looks up the section by tag. When the
        /// section has hotspot positions, it lays a numbered square button over each one and fills
        /// the hot list with the section's references. When it has none, it shows the section's
        /// title and HTML description instead of the list.
        /// </summary>
        private void showHotspots(string sectionTag)
        {
            removeHotspots();
            removeSection();

            foreach (VisualGuideSectionDTO section in mSections)
            {
                if (section.mTag.Equals(sectionTag))
                {
                    if (sectionTag != null)
                    {
                        mHotspotPositions = section.getAllHotspotPositions();
                        
                        mHotspotReferences = section.getAllHotspotReferences();
                    }
                    else
                    {
                        mHotspotPositions = visualguideDTo.getAllRootHotspotPositions();
                        mHotspotReferences = visualguideDTo.getAllRootHotspotReferences();
                    }
                    mHotspotButtons.Clear();
                    if (mHotspotPositions.Count() > 0)
                    {
                        // ivVisual is invisible at this point but still keeps its laid-out size,
                        // which serves as the frame for the hotspot coordinates.
                        int hotspotContainerWidth = ivVisual.Width;
                        int hotspotContainerHeight = ivVisual.Height;
                        foreach (VisualGuideHotspotPositionDTO hpos in mHotspotPositions)
                        {
                            // Buttons are squares of 10% of the width, centred on the position:
                            // width 1000 gives size 100, and a left of 0.3 gives a margin of 300 −
                            // 50 = 250.
                            int hotspotSize = (int)Math.Floor(0.1 * hotspotContainerWidth);
                            int left = (int)(Math.Floor(hpos.getLeft() * hotspotContainerWidth) - hotspotSize / 2);
                            int top = (int)(Math.Floor(hpos.getTop() * hotspotContainerHeight) - hotspotSize / 2);
                            RelativeLayout.LayoutParams vgParams = new RelativeLayout.LayoutParams(hotspotSize,
                                    hotspotSize);
                            vgParams.SetMargins(left, top, 0, 0);
                            Button hotspotButton = new Button(mContext);
                            hotspotButton.SetBackgroundResource(Resource.Drawable.hotspot_button_background);
                            hotspotButton.Gravity = GravityFlags.Center;
                            ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.HotspotTextSmall);
                            hotspotButton.Click += (object sender, EventArgs e) =>
                            {
                                // The button text is read at click time; it is set to the
                                // hotspot's display ID after the handler is attached.
                                var id = hotspotButton.Text;

                                // Display IDs must be numeric and 1-based in the order of
                                // mHotspotReferences: ID 3 selects reference index 2, and ID 0 is
                                // clamped to index 0.
                                int selectedHotspotID = int.Parse(id);
                                selectedHotspotID -= 1;
                                if (selectedHotspotID < 0)
                                {
                                    selectedHotspotID = 0;
                                }
                                VisualGuideHotspotReferenceDTO selectedHotspotRef = mHotspotReferences[
                                        selectedHotspotID];
                                // Only opens a dialog when no hotspot dialog is already open.
                                if (!hotspotClick)
                                {
                                    hotspotClick = true;
                                    showAlertBox(Activity, selectedHotspotRef.getShortDescription(), selectedHotspotRef.getTitle(), selectedHotspotRef.getReferenceImagePath(), selectedHotspotRef);
                                    
                                }

                            };
                            mHotspotButtons.Add(hotspotButton);
                            mVGImageContainer.AddView(hotspotButton, vgParams);
                            hotspotButton.Text = hpos.getParentHotspot().getDisplayID();
                        }

                        mHotspotsList.Visibility = ViewStates.Visible;
                        // The list shows the same reference list, so list row i maps to
                        // mHotspotReferences[i].
                        mHotspotListAdapter.updateData(mHotspotReferences);
                    }
                    else
                    {
                        // A section with no hotspots shows its own title and description, and the
                        // list and instruction text are hidden.
                        if (sectionTag != null)
                        {
                            mSectionTitle.Text = section.mTitle;
                            mSectionDescription.SetText(Html.FromHtml(section.mDescription), TextView.BufferType.Spannable);
                            mSectionDescription.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                            mHotspotsList.Visibility = ViewStates.Gone;
                            tvInstructionText.Visibility = ViewStates.Gone;
                            mSectionInfoContainer.Visibility = ViewStates.Visible;
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Detaches the hotspot buttons from the container but leaves them in the list;
        /// showHotspots clears the list before adding new ones. Exceptions are swallowed.
        /// </summary>
        private void removeHotspots()
        {
            try
            {
                if (mHotspotButtons != null && mHotspotButtons.Count() > 0)
                {

                    foreach (Button button in mHotspotButtons)
                    {
                        mVGImageContainer.RemoveView(button);
                    }
                }

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Detaches every section tap button from the container; the buttons stay in the lists
        /// until addSections clears them. Exceptions are swallowed.
        /// </summary>
        private void removeSection()
        {
            try
            {
                if (mHotSpotSection != null && mHotSpotSection.Count() > 0)
                {

                    foreach (ImageButton button in mHotSpotSection)
                    {
                        mVGImageContainer.RemoveView(button);
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// With enable true every hotspot button is enabled; with false every button except
        /// selectedHotspot is disabled.
        /// </summary>
        private void enableHotspots(Button selectedHotspot, bool enable)
        {
            if (mHotspotButtons != null)
            {
                foreach (Button button in mHotspotButtons)
                {
                    if (enable)
                    {
                        button.Enabled = enable;
                    }
                    else if (!button.Equals(selectedHotspot))
                    {
                        button.Enabled = enable;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the visibility to each tap button and starts its colour flash with its section's
        /// tone. It relies on tap buttons and sections sharing indexes.
        /// </summary>
        private void setTapButtonsVisibility(int visibility) {
		if (mSectionTapButtons != null) {
			foreach (ImageButton button in mSectionTapButtons) {
                    VisualGuideSectionDTO currSection = mSections[mSectionTapButtons.IndexOf(button)];
                     button.Visibility =(ViewStates)visibility;
				if (currSection != null) {
					animateTapBtnBackground(button, currSection.getTone());
				}
			}
		}
	}

        // ================= Hot List Implemenation =========
        private void initializeHotspotList()
        {
            // The adapter starts with no data; showHotspots supplies references through
            // updateData.
            mHotspotListAdapter = new HotspotListAdapter(mContext, null);
            mHotspotsList.Adapter = mHotspotListAdapter;
            mHotspotsList.ItemClick += MHotspotsList_ItemClick;
        }

        /// <summary>
        /// Opens the same dialog as tapping a hotspot button, for the reference in the tapped row.
        /// </summary>
        private void MHotspotsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            VisualGuideHotspotReferenceDTO hotspotRef =
                    mHotspotReferences[e.Position];
            VisualGuideHotspotPositionDTO hsp = hotspotRef.getParentHotspot()
                    .getPositions()[0];
            // Relies on the parent hotspot's first position being in mHotspotPositions; IndexOf
            // gives the matching button because the two lists are parallel.
            Button hotspotButton = mHotspotButtons[
                    mHotspotPositions.IndexOf(hsp)];


            if (!hotspotClick)
            {
                hotspotClick = true;
                showAlertBox(Activity, hotspotRef.getShortDescription(), hotspotRef.getTitle(), hotspotRef.getReferenceImagePath(), hotspotRef);
            }
        }

        /// <summary>
        /// Flashes a tap button's background between the highlight colour and transparent with an
        /// ARGB evaluator: 500 ms per pass, repeated twice in reverse, so three passes end on the
        /// transparent colour. Each update also goes to OnAnimationUpdate.
        /// </summary>
        private void animateTapBtnBackground(ImageButton btn, String tone)
        {
            int normalColor = GlobalClass.getColor(mContext, Resource.Color.normal_highlight_color);

            int flashColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            if (tone.Equals(VisualGuideSectionDTO.TONE_LIGHT)) {
                normalColor = GlobalClass.getColor(mContext, Resource.Color.normal_highlight_color);
                flashColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            }

            sectionImageButtonGlobal = btn;
            
            ValueAnimator colorAnimator = ObjectAnimator.OfInt(btn, "backgroundColor",new int[] { normalColor, flashColor });

            colorAnimator.SetIntValues(new int[] {normalColor,flashColor });
            colorAnimator.SetEvaluator(new ArgbEvaluator());
            colorAnimator.AddUpdateListener(this);
            colorAnimator.SetDuration(500);
            colorAnimator.RepeatCount = 2;
            colorAnimator.RepeatMode = ValueAnimatorRepeatMode.Reverse;
            colorAnimator.Start();
            btn.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.hotspot));

        }

        // ================== Animation
        // =============================

        public void OnAnimationEnd(Android.Views.Animations.Animation animation)
        {
            // Only the end of the scale-in set finishes a zoom. Zoom-in: the overlay now covers
            // the view, so the full picture is hidden and the section's hotspots are shown.
            // Zoom-out: the state returns to FULL_VIEW and the JSON is reloaded, which rebuilds
            // the container and recreates the tap buttons after the next layout pass.
            if (animation.Equals(mScaleInAnimationSet))
            {
                mZoomOngoing = false;
                if (zoomTypeGlobal == ZoomType.ZOOM_IN)
                {
                    ibZoomOut.Visibility = ViewStates.Visible;
                    ivVisual.Visibility = ViewStates.Invisible;
                    mZoomedSection = zoomSectionGlobal;
                    showHotspots(zoomSectionGlobal);
                }
                else
                {
                    ibZoomOut.Visibility = ViewStates.Invisible;
                    setTapButtonsVisibility((int)ViewStates.Gone);
                    mZoomedSection = FULL_VIEW;
                    tvInstructionText.Visibility = ViewStates.Visible;
                    loadJsonFile();
                }
            }
        }

        public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
        {
           
        }

        /// <summary>
        /// At the start of the scale-in set, a zoom-in hides the tap buttons and the instruction,
        /// and a zoom-out hides the zoom-out button, the hot list and the section info and detaches
        /// tap and hotspot buttons.
        /// </summary>
        public void OnAnimationStart(Android.Views.Animations.Animation animation)
        {
            if (animation.Equals(mScaleInAnimationSet))
            {
                if (zoomTypeGlobal == ZoomType.ZOOM_IN)
                {
                    setTapButtonsVisibility((int)ViewStates.Gone);
                    tvInstructionText.Visibility = ViewStates.Gone;
                }
                else
                {
                    ibZoomOut.Visibility = ViewStates.Gone;
                    mHotspotsList.Visibility = ViewStates.Gone;
                    mSectionInfoContainer.Visibility = ViewStates.Gone;
                    removeSection();
                    removeHotspots();

                }
            }
        }



        // ======================= Alert ================================= 
        public void showAlertBox(Context context, string msgToDiaplay, string Title, string imagePath, VisualGuideHotspotReferenceDTO hotspotReferenceDTO)
        {
            // Builds and shows the hotspot dialog: title, HTML description in both a WebView and a
            // TextView (the TextView is the read-aloud source), an optional image, a read-more
            // link and close and play icons.
            openAlert = true;
            LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            knowMoreAlert = inflater.Inflate(Resource.Layout.dialog_popup, null);
            builder = new Android.App.AlertDialog.Builder(context).Create();
            // Touch-outside cancelling is turned back on just before the dialog is shown, while
            // SetCancelable(false) stays in effect.
            builder.SetCanceledOnTouchOutside(false);
            builder.SetCancelable(false);
            builder.SetView(knowMoreAlert);

            TextView title = knowMoreAlert.FindViewById<TextView>(Resource.Id.tv_cm_title);
            title.Text = Title;

            textDesc = msgToDiaplay;

            TextView tvDesc = knowMoreAlert.FindViewById<TextView>(Resource.Id.tv_cm_desc);
            WebView mWebView = knowMoreAlert.FindViewById<WebView>(Resource.Id.mWebView);
            mWebView.LoadData(msgToDiaplay, "text/html", null);
            tvDesc.SetText(Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);

            ImageView indicatorImage = knowMoreAlert.FindViewById<ImageView>(Resource.Id.iv_warning_indicator);


            string imgpath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + '/' + imagePath;

            // A null imagePath hides the indicator image; otherwise the image comes from the path
            // built above.
            if (imagePath == null)
            {
                indicatorImage.Visibility = ViewStates.Gone;
            }
            else
            {
                indicatorImage.Visibility = ViewStates.Visible;
                indicatorImage.SetImageURI(GlobalClass.getBitmapfromAssest(Activity, imgpath));
            }

            ImageView imgClose = knowMoreAlert.FindViewById<ImageView>(Resource.Id.iv_cm_close);
            TextView tvReadMore = knowMoreAlert.FindViewById<TextView>(Resource.Id.tv_read_more);
            RelativeLayout relLayout = knowMoreAlert.FindViewById<RelativeLayout>((Resource.Id.rlAlertMainHead));
            relLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor(GlobalClass.ThemeColor));
            // The detail manual ID must not be null; an empty ID means there is no manual entry,
            // so read more is hidden.
            if (!hotspotReferenceDTO.getDetailManualID().Equals(""))
            {
                tvReadMore.Visibility = ViewStates.Visible;
            }
            else
            {
                tvReadMore.Visibility = ViewStates.Gone;
            }
            // Stops any reading, clears the guards and closes the dialog before opening the manual
            // entry.
            tvReadMore.Click += (object sender, EventArgs e) =>
            {
                hotspotClick = false;

                if (mTTSUtility != null && mReading)
                {
                    mTTSUtility.stopTTS();
                    resetTTSState();
                }
                openAlert = false;
                clickAudio = false;
                builder.Cancel();
                // The ID is parsed as an integer, so it must be numeric whenever the link is
                // visible.
                DetailManualFragment mDetailManualFragment = new DetailManualFragment().newInstance(int.Parse(hotspotReferenceDTO.getDetailManualID()),"");
                // Added over this fragment and hiding it, with a back-stack entry, so going back
                // shows this fragment with its zoom state intact.
                Activity.SupportFragmentManager.BeginTransaction().Add(Resource.Id.MainContainerLayout, mDetailManualFragment).Hide(this).AddToBackStack("Warning And Inidcator").Commit();
            };

            // Closing stops any reading and resets the play icon before cancelling the dialog.
            imgClose.Click += (object sender, EventArgs e) =>
            {
                hotspotClick = false;

                if (mTTSUtility != null && mReading)
                {
                    mTTSUtility.stopTTS();
                    resetTTSState();
                }
                
                openAlert = false;
                clickAudio = false;

                builder.Cancel();
            }; 

            ivPlay = knowMoreAlert.FindViewById<ImageView>(Resource.Id.iv_read_more);
            ivPlay.Tag = TAG_TTS_START;
            // The first tap starts reading the title and then the description; a tap while
            // clickAudio is true stops reading and restores the original text.
            ivPlay.Click += (object sender, EventArgs e) =>
            {
                btnTag = (string)ivPlay.Tag;
                if (!clickAudio)
                {
                    if (btnTag.Equals(TAG_TTS_START))
                    {
                        clickAudio = true;
                        mCurrentTTSIndex = 0;
                        mTTSTextViews = new List<TextView>();
                        if (mTTSTextViews.Count > 0)
                        {
                            mTTSTextViews.Clear();
                        }
                        mTTSTextViews.Add(title);
                        mTTSTextViews.Add(tvDesc);

                        // The progress dialog stays up until the first highlight reaches
                        // putAnimationToUI, or until onException or onError closes it.
                        progressDialog = new ProgressDialog(Activity);
                        progressDialog.SetMessage(mContext.GetString(Resource.String.tts_loading_message));
                        progressDialog.SetCancelable(false);
                        progressDialog.Show();

                        mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                        ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.close_audio));

                        // Reading does not start here: it starts when the init callback calls
                        // getTextAndRead.
                        mTTSUtility = TextToSpeechUtility.newInstance(Activity, this, this, this);
                        mReading = true;
                        ivPlay.Tag = TAG_TTS_STOP;
                    }
                    
                }
                else
                {
                    clickAudio = false;
                    mTTSUtility.stopTTS();
                    // Writes back the plain text over the highlighted spans left by the partial
                    // reading.
                    mTTSTextViews[mCurrentTTSIndex].Text = mCurrentText;
                    resetTTSState();
                }

            };
            
            // Cancel and dismiss both route to this fragment, which stops speech and clears the
            // guards.
            builder.SetCanceledOnTouchOutside(true);
            builder.SetOnCancelListener(this);
            builder.SetOnDismissListener(this);
            builder.Show();
        }


        // Reset TTS state
        private void resetTTSState()
        {
            // Returns every read-aloud flag and the play icon to idle; it needs ivPlay, which
            // exists once a dialog has been shown.
            mReading = false;
            mTTSPaused = false;
            ivPlay.Tag = TAG_TTS_START;
            ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.read));
            mCurrentTTSIndex = 0;
            mTTSTextViews = null;
            clickAudio = false;
        }

        /// <summary>
        /// Continues reading that was paused by OnStop and makes the root view focusable for keys
        /// so back presses reach OnKey.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            isActivityResumed = true;

            if (mTTSUtility != null && mReading)
            {
                mTTSUtility.resumeTTS(mContext, true);
                mTTSPaused = false;
            }
            View.RequestFocus();
            View.SetOnKeyListener(this);

        }

        /// <summary>
        /// Closes any open hotspot dialog and pauses active reading so it can continue in OnResume.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();

            isActivityResumed = false;
            if(builder != null)
            {
                builder.Cancel();
            }
            if (mTTSUtility != null && mReading && !mTTSPaused)
            {

                mTTSUtility.pauseTTS(false);
                mTTSPaused = true;
            }
        }


        // ================= TextToSpeech Callbacks Section ================
        /**
         * Stops text being read aloud
         * 
         * **/
        public void stopTTSListener()
        {
            // Also runs when the hotspot dialog is cancelled.
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                resetTTSState();
            }
        }

        /**
        * Starts text being read aloud, starts from where the audio left last
        * time. Eg, TTS has been paused and started again start() makes TTS
        * start from where it left.
        * 
        * **/
        public void startTTSListener()
        {
            // Resumes only paused reading, and only while the fragment is resumed.
            if (mTTSUtility != null && mReading && isActivityResumed && mTTSPaused)
            {
                mTTSUtility.resumeTTS(mContext, false);
                mTTSPaused = false;
            }
        }

        /**
         * Pauses the text being read aloud.
         * 
         * **/
        public void pauseTTSListener()
        {
            if (mTTSUtility != null && mReading)
            {
                mTTSUtility.pauseTTS(true);
                mTTSPaused = true;
            }
        }

        /// <summary>
        /// Called with an int status; it does nothing.
        /// </summary>
        public void onInit(int status) {
		}

        /// <summary>
        /// Starts reading the first view once the speech engine reports its init result.
        /// </summary>
        public void onInit(OperationResult status) {
			getTextAndRead ();
		}

        /// <summary>
        /// Closes the progress dialog and resets state only if the failure came while loading.
        /// </summary>
        public void onException(Exception e) {
			if (progressDialog != null && progressDialog.IsShowing) {
				progressDialog.Dismiss ();
				resetTTSState ();
			}

		}


        /// <summary>
        /// Moves to the next view after one finishes: after the title (index 0) the description
        /// (index 1) is read; after the description 1 + 1 &lt; 2 is false, so state is reset on the
        /// UI thread.
        /// </summary>
        public void onCompleteOneText() {
			if (mReading) {
                if (mCurrentTTSIndex + 1 < mTTSTextViews.Count)
                {
					mCurrentTTSIndex++;
					mCurrentText = mTTSTextViews [mCurrentTTSIndex].Text;
					getTextAndRead ();
				} else {
					((Android.App.Activity)Activity).RunOnUiThread(()=> {
					    resetTTSState();
                        clickAudio = false;
                    });
				}
			}
		}

        /// <summary>
        /// Clears the dialog guard and resets reading state after a speech error.
        /// </summary>
        public void onError()
        {
            hotspotClick = false;

            resetTTSState();
            progressDialog.Dismiss();
        }

        /// <summary>
        /// The first highlight closes the loading dialog; each highlight replaces the view's text
        /// with the spanned text on the UI thread.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO,
                ISpannable spanText, TextToSpeechUtility.TTSState ttsState)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
            }
            ((Android.App.Activity)Activity).RunOnUiThread(() => {
                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Android.Graphics.Color flashColor = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.textSpeechColor));

                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);

                }
            });
        }

        /// <summary>
        /// Reads the current view's saved text; the flag tells the utility whether this is the last
        /// view, which is true for index 1 of 2.
        /// </summary>
        private void getTextAndRead() {
		SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
		speechTextSelectionDTO.contentView = mTTSTextViews[mCurrentTTSIndex];
		speechTextSelectionDTO.contentText = mCurrentText;
		mTTSUtility.startReadAloudText (speechTextSelectionDTO,mCurrentTTSIndex == mTTSTextViews.Count-1 );
		}

		/// <summary>
		/// The platform init callback; it starts reading in the same way as onInit.
		/// </summary>
		public void OnInit([Android.Runtime.GeneratedEnum] OperationResult status)
        {

            getTextAndRead();
        }

        /// <summary>
        /// While a section is zoomed and no animation runs, this starts a zoom-out and returns
        /// false; it returns true at full view or while a zoom animation is running.
        /// </summary>
        public bool onBackPressed()
        {
            if (!mZoomedSection.Equals(FULL_VIEW))
            {
                if (!mZoomOngoing)
                {
                    zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
                    return false;
                }
                else
                {
                    return true;
                }

            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// When the home item exists, the bookmark item is always hidden and the home item follows
        /// showhide.
        /// </summary>
        public override void showHideHomeVisibility( bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                mContextActivity.getMenuItemBookmark().SetVisible(false);
            }
        }

        public override void showORHidePreferenceInFragment() {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(true);
            }
        }

        /// <summary>
        /// Paints the last stored tap button with an opaque colour whose red part follows the
        /// animated fraction: fraction 0.5 gives red 115, green 230, blue 230.
        /// </summary>
        public void OnAnimationUpdate(ValueAnimator animation)
        {
            Android.Graphics.Color newColor = new Android.Graphics.Color((int)(animation.AnimatedFraction * 230), 230, 230);
            sectionImageButtonGlobal.SetBackgroundColor(newColor);
        }

        public void OnCancel(IDialogInterface dialog)
        {
            stopTTSListener();
        }


        /// <summary>
        /// Clears both guards so the play icon and the next hotspot tap work again, and stops any
        /// speech.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            clickAudio = false;
            hotspotClick = false;
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
            }
        }

        /// <summary>
        /// Handles only key-up of Back: when a section is zoomed and idle it starts a zoom-out and
        /// returns false, so the event is not consumed; in every other Back case it returns true
        /// and consumes the event.
        /// </summary>
        public bool OnKey(View v, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (e.Action == (KeyEventActions.Up)
                     && keyCode == (Keycode.Back))
            {
                if (!mZoomedSection.Equals(FULL_VIEW))
                {
                    if (!mZoomOngoing)
                    {
                        zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                }
                else
                {
                    return true;
                }
            }
            return false;
        }
    }
}
