/*
 * Shows a cockpit image with tappable sections, zooms into a section, and lets the user open
 * details for numbered hotspots, with optional read-aloud. Startup runs OnCreateView →
 * loadJsonFile → initializeFullView, then waits for OnPreDraw to measure the image before
 * addSections places the tap buttons. A tap calls zoomSection, whose scale-in animation callbacks
 * (OnAnimationStart/OnAnimationEnd) either call showHotspots or rebuild the whole full view from
 * JSON. A hotspot button or list row opens showAlertBox, which drives TextToSpeechUtility; its
 * callbacks walk the title and then the description. Zoom state (mZoomedSection, mZoomOngoing,
 * zoomTypeGlobal, zoomSectionGlobal) and the dialog flags (hotspotClick, openAlert, clickAudio)
 * are shared across these callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Support.V4.Content;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.Model;
using AlviVex.Utils;
using Square.Picasso;
using Java.IO;
using Char = Java.Lang.Character;
using Android;

namespace AlviVex.Fragments
{
    /// <summary>
    /// The fragment registers itself as the listener for pre-draw, view animations, value-animator
    /// updates, dialog cancel/dismiss, key events and the TTS callbacks, so those interface methods
    /// below are entry points rather than helpers.
    /// </summary>
    internal class CockpitFragmentScrap : BaseFragment, ViewTreeObserver.IOnPreDrawListener, Animation.IAnimationListener, TextToSpeechActionListener, TTSAudioFeedbackListener,
                                     TextToSpeechUtility.SpeechInitListener, ReadAloudListener, TextToSpeech.IOnInitListener, OnBackPressedListener, ValueAnimator.IAnimatorUpdateListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener, View.IOnKeyListener

    {

        private List<VisualGuideModel> visualGuideModelList;
        private ImageView ivVisual;
        private ListView listView;

        /// <summary>
        /// Overlay buttons for the zoomed section, added in the same order as mHotspotPositions, so
        /// an index into one is an index into the other.
        /// </summary>
        private List<Button> mHotspotButtons = new List<Button>();

        /// <summary>
        /// Tag of the section currently zoomed into, or FULL_VIEW; back handling and the zoom-out
        /// button use it to decide what to zoom out of.
        /// </summary>
        private String mZoomedSection = "FULL_VIEW";

        private static String FULL_VIEW = "FULL_VIEW";
        private RelativeLayout mVGImageContainer;
        private ImageView ibZoomOut;
        /// <summary>
        /// True from the start of a zoom until the scale-in set ends; back presses during that
        /// window only return true and do not start another zoom.
        /// </summary>
        private bool mZoomOngoing;
        List<VisualGuideSectionDTO> mSections;
        List<VisualGuideHotspotPositionDTO> mHotspotPositions;
        List<VisualGuideHotspotReferenceDTO> mHotspotReferences;
        /// <summary>
        /// Section tap buttons; each one's Tag is its index into mSections, which
        /// setTapButtonsVisibility reads back.
        /// </summary>
        List<ImageButton> mSectionTapButtons;
        /// <summary>
        /// Set when a hotspot dialog opens, so further hotspot taps do nothing; cleared by the
        /// dialog's close, know-more, dismiss and TTS error paths.
        /// </summary>
        public bool hotspotClick;
        /// <summary>
        /// Pixel size of ivVisual captured in OnPreDraw; the fractional tap-button geometry in
        /// addSections is multiplied by these.
        /// </summary>
        private int fullViewWidth;
        private int fullViewHeight;
        private Context mContext;
        private HotspotListAdapter mHotspotListAdapter;
        private ListView mHotspotsList;
        private PopupWindow mHotspotDescriptionPopup;
        private VisualGuideFeatureDTO visualguideDTo;
        /// <summary>
        /// Holds the same section tap buttons as mSectionTapButtons; removeSection takes these out
        /// of the container.
        /// </summary>
        private List<ImageButton> mHotSpotSection = new List<ImageButton>();
        private TextView tvInstructionText;
        private Animation mScaleOutAnimation;
        private AnimationSet mScaleInAnimationSet;
        /// <summary>
        /// mSectionImages and mSectionString are parallel: entry i of mSectionString is the tag of
        /// the section whose zoom image is entry i of mSectionImages.
        /// </summary>
        private List<ImageView> mSectionImages = new List<ImageView>();
        private List<string> mSectionString = new List<string>();
        /// <summary>
        /// Direction and section of the zoom in progress, kept so the animation callbacks know what
        /// to do when the animation starts and ends.
        /// </summary>
        ZoomType zoomTypeGlobal;
        String zoomSectionGlobal;
        private LinearLayout mSectionInfoContainer;
        protected TextView mSectionTitle;
        protected TextView mSectionDescription;
        private ProgressDialog progressDialog;
        string textDesc;

        private static String TAG_TTS_START = "TTS_START";
        private static String TAG_TTS_STOP = "TTS_STOP";
        private TextToSpeechUtility mTTSUtility;

        /// <summary>
        /// Read-aloud state: the views to read (title then description), the index being read,
        /// whether reading is active, the plain text of the current view (restored when reading
        /// stops), and whether playback is paused.
        /// </summary>
        private List<TextView> mTTSTextViews;
        private int mCurrentTTSIndex;
        private bool mReading;
        private String mCurrentText = "";
        private bool mTTSPaused;
        private ImageView ivPlay;
        private bool isActivityResumed;
        /// <summary>
        /// Tag read from the play button on each tap, which is TAG_TTS_START or TAG_TTS_STOP.
        /// </summary>
        private String btnTag;
        private AlertDialog builder;
        enum ZoomType
        {
            ZOOM_OUT,
            ZOOM_IN
        }
        /// <summary>
        /// Button most recently passed to animateTapBtnBackground; OnAnimationUpdate paints this
        /// one.
        /// </summary>
        private ImageButton sectionImageButtonGlobal;

        private View knowMoreAlert;
        public bool openAlert;
        public bool clickAudio;
        VehicleDataManagerBL mVehicleDataManagerBL;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Views are looked up before loadJsonFile because initializeFullView immediately uses
            // mVGImageContainer and ivVisual.
            ViewGroup viewGroup = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_cockpit, container, false);
            mHotspotsList = viewGroup.FindViewById<ListView>(AlviVex.Resource.Id.lv_hotspots);
            ivVisual = viewGroup.FindViewById<ImageView>(AlviVex.Resource.Id.iv_visual);
            mVGImageContainer = viewGroup.FindViewById<RelativeLayout>(AlviVex.Resource.Id.rl_img_container);
            ibZoomOut = viewGroup.FindViewById<ImageView>(AlviVex.Resource.Id.ib_zoom_out);
            tvInstructionText = viewGroup.FindViewById<TextView>(AlviVex.Resource.Id.tv_instruction);

            mSectionTitle = viewGroup.FindViewById<TextView>(AlviVex.Resource.Id.section_title);
            mSectionDescription = viewGroup.FindViewById<TextView>(AlviVex.Resource.Id.section_description);
            mSectionInfoContainer = viewGroup.FindViewById<LinearLayout>(AlviVex.Resource.Id.linearLayout_ssections_decription);
            // Assigned before initializeHotspotList and the hotspot code, which build adapters and
            // buttons from mContext.
            mContext = Activity;

            // Starts as an empty list, so the list-click handler has a list to index before any
            // section has been shown.
            mHotspotReferences = new List<VisualGuideHotspotReferenceDTO>();

            loadJsonFile();

            // The fragment starts at the full view, where there is nothing to zoom out of.
            ibZoomOut.Visibility = ViewStates.Invisible;

            initializeHotspotList();
            ibZoomOut.Click += IbZoomOut_Click;
            mZoomOngoing = false;
            mZoomedSection = FULL_VIEW;
            tvInstructionText.SetText(Resource.String.Visual_instruction);
            return viewGroup;
        }

        private void IbZoomOut_Click(object sender, EventArgs e)
        {
            // Zooms out of whichever section is recorded as zoomed.
            zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            // The toolbar title is reset whenever the hidden state changes, including when the
            // fragment reappears after the detail-manual fragment that hid it.
            mContextActivity.getmToolbar().Title = "Visual Guide";
        }
        /// <summary>
        /// Animates between the full image and one section's image. The section's scale, left and
        /// top are fractions of the full image; the pivot is chosen so the section image, scaled by
        /// `scale` about it, lands at that left/top. Example with width 1000, scale 0.5, left 0.25:
        /// scaledWidth 500, scaledLeft 250, diffWidth 250, so middleX = 250/500 = 0.5. With left 0,
        /// middleX = 0 and the pivot is the left edge. The section view grows from scale to 1 while
        /// the full image grows from 1 to 1/scale about the same pivot.
        /// </summary>
        private View zoomSection(ZoomType zoomType, String zoomSection)
        {
            View animatedView = null;

            zoomTypeGlobal = zoomType;
            int width = ivVisual.Width;
            int height = ivVisual.Height;
            float fromAlpha = 0;
            float toAlpha = 1;
            VisualGuideSectionDTO section = null;
            zoomSectionGlobal = zoomSection;

            // zoomSection must be a tag present in mSections; if several match, the last one is
            // used.
            for (int i = 0; i < mSections.Count; i++)
            {
                if (mSections[i].mTag == zoomSection)
                {
                    section = mSections[i];
                }
            }

            float scale = section.getScale();
            float fromScale = scale;
            float toScale = 1;

            float fromDim = 1;
            // Width cancels out, so toDim is 1/scale, e.g. scale 0.5 gives 2: the full image is
            // enlarged until the section fills the view.
            float toDim = (float)width / scale / (float)width;

            float scaledWidth = (scale * width);
            float scaledHeight = (scale * height);

            float scaledLeft = section.getLeft() * width;
            float diffWidth = width - (scaledLeft + scaledWidth);

            float scaledTop = section.getTop() * height;
            float diffHeight = height - (scaledTop + scaledHeight);

            float middleX;
            float middleY;
            // The 0.5 fallback covers the case where there is no space on either side (scale ≥ 1
            // at left 0), which would otherwise divide by zero or a negative span.
            if (scaledLeft > 0 || diffWidth > 0)
            {
                middleX = scaledLeft / (scaledLeft + diffWidth);
            }
            else
            {
                middleX = (float)0.5;
            }

            if (scaledTop > 0 || diffHeight > 0)
            {
                middleY = scaledTop / (scaledTop + diffHeight);
            }
            else
            {
                middleY = (float)0.5;
            }

            // Smaller sections zoom for longer, capped at 800 ms: scale 0.8 gives 400 ms, while
            // scale 0.5 gives 1000, which is clamped to 800.
            int duration = (int)((1 - fromScale) * 2000);

            if (duration > 800)
            {
                duration = 800;
            }

            //zoomOut
            if (zoomType == ZoomType.ZOOM_OUT)
            {
                // Zooming out plays the same animations in reverse and fades the section image out
                // instead of in. The section tap buttons are removed here; loadJsonFile rebuilds
                // them once the zoom-out finishes.
                float temp = fromScale;
                fromScale = toScale;
                toScale = temp;

                temp = fromDim;
                fromDim = toDim;
                toDim = temp;

                fromAlpha = 1;
                toAlpha = 0;

                removeSection();
            }

            mScaleOutAnimation = new ScaleAnimation(fromDim, toDim, fromDim, toDim, Dimension.RelativeToSelf, middleX, Dimension.RelativeToSelf, middleY);
            Animation scaleAnimation = new ScaleAnimation(fromScale, toScale, fromScale, toScale, Dimension.RelativeToSelf, middleX, Dimension.RelativeToSelf, middleY);
            Animation alphaAnimation = new AlphaAnimation(fromAlpha, toAlpha);

            mScaleInAnimationSet = new AnimationSet(false);
            mScaleInAnimationSet.AddAnimation(scaleAnimation);
            mScaleInAnimationSet.AddAnimation(alphaAnimation);
            mScaleInAnimationSet.Duration = duration;
            mScaleOutAnimation.Duration = duration;

            // Both animations report to this fragment, but the start and end callbacks only react
            // to mScaleInAnimationSet.
            mScaleInAnimationSet.SetAnimationListener(this);
            mScaleOutAnimation.SetAnimationListener(this);
            // Finds the zoom image for this section through the parallel tag list; the last match
            // wins.
            for (int i = 0; i < mSectionString.Count; i++)
            {
                if (mSectionString[i].Equals(zoomSection))
                    animatedView = mSectionImages[i];
            }

            animatedView.Visibility = ViewStates.Visible;
            ivVisual.Visibility = ViewStates.Visible;
            animatedView.StartAnimation(mScaleInAnimationSet);
            // The full image only takes part in the animation when the feature data enables
            // zoom-out.
            if (visualguideDTo.isZoomOutEnabled())
            {
                ivVisual.StartAnimation(mScaleOutAnimation);
            }
            mZoomOngoing = true;

            // Returned so the tap handler can load the section's picture into the same view that
            // is being animated.
            return animatedView;
        }

        /// <summary>
        /// Chooses which visual-guide JSON to parse. For two model names, the selected IVI version
        /// picks file one or file two, and if that file yields null sections the default cockpit
        /// file is used instead. Every other model uses the default file. The result feeds
        /// initializeFullView, which rebuilds the container. This runs both on view creation and
        /// after every zoom-out.
        /// </summary>
        private void loadJsonFile()
        {

            JsonParserBL jsonParserBL = new JsonParserBL(Activity);
            string activeVIVerion = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(
                     Activity).GetString(Constants.IVI_VERSION_SELECTED, null);

            if (FrameworkConstants.modelName.Equals("Nexon") || FrameworkConstants.modelName.Equals("Harrier"))
            {
                if (activeVIVerion.Equals("V-01"))
                {
                    visualguideDTo = jsonParserBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME_ONE);
                }

                else {
                    visualguideDTo = jsonParserBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME_TWO);
                }

                if (visualguideDTo.getSections() == null)
                {
                    visualguideDTo = jsonParserBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME);
                }
            }
            else
            {
                visualguideDTo = jsonParserBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.COCKPIT_INFORMATION_FILE_NAME);
            }

            initializeFullView(visualguideDTo);
        }


        /// <summary>
        /// Creates one hidden full-size zoom image and one tap button per section. Button geometry
        /// comes from fractions of the measured full view, floored to pixels; for example, width
        /// 0.2 and left 0.5 on a 1080 px view give a 216 px wide button with a 540 px left margin.
        /// With an empty list nothing is cleared or added.
        /// </summary>
        private void addSections(List<AlviVex.DTO.VisualGuideSectionDTO> mSections)
        {
            if (mSections.Count != 0)
            {
                mSectionTapButtons = new List<ImageButton>();
                mSectionTapButtons.Clear();
                mSectionString.Clear();
                mSectionImages.Clear();
                mHotSpotSection.Clear();
                for (int i = 0; i < mSections.Count; i++)
                {

                    VisualGuideSectionDTO section = mSections[i];

                    ImageView imageView = new ImageView(Activity);
                    imageView.Visibility = ViewStates.Invisible;
                    imageView.SetAdjustViewBounds(true);
                    imageView.SetScaleType(ImageView.ScaleType.FitXy);
                    RelativeLayout.LayoutParams imageViewLP = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);


                    // Each image is inserted at index 1, just above ivVisual at index 0. Later
                    // sections therefore push earlier images up, and all images stay beneath the
                    // tap buttons that are appended to the end.
                    mVGImageContainer.AddView(imageView, 1, imageViewLP);
                    mSectionString.Add(section.mTag);
                    mSectionImages.Add(imageView);

                    VisualGuideTapButtonDTO tapInfo = section.getTapButtonInfo();

                    int tapWidth = (int)System.Math.Floor((tapInfo.getWidth() * fullViewWidth));
                    int tapHeight = (int)System.Math.Floor((double)tapInfo.getHeight() * fullViewHeight);

                    int tapLeft = (int)System.Math.Floor((double)tapInfo.getLeft() * fullViewWidth);
                    int tapTop = (int)System.Math.Floor((double)tapInfo.getTop() * fullViewHeight);


                    RelativeLayout.LayoutParams tapButtonLayoutParams = new RelativeLayout.LayoutParams(tapWidth, tapHeight);
                    tapButtonLayoutParams.SetMargins(tapLeft, tapTop, 0, 0);

                    ImageButton tapbutton = new ImageButton(Activity);
                    tapbutton.SetBackgroundResource(AlviVex.Resource.Drawable.curved_blue_button_background);
                    tapbutton.SetPadding(0, 0, 0, 0);
                    tapbutton.SetTag(imageView.Id, section.mTag);
                    // This index replaces any plain tag and is what setTapButtonsVisibility uses
                    // to find the button's section.
                    tapbutton.Tag = i;
                    mHotSpotSection.Add(tapbutton);
                    // A tap removes all tap buttons, records the section and starts the zoom-in,
                    // then loads the section picture from the package's image folder into the
                    // animated view.
                    tapbutton.Click += (object sender, EventArgs args) =>
                    {
                        removeSection();
                        mZoomedSection = section.mTag;
                        View animatedView = zoomSection(ZoomType.ZOOM_IN, section.mTag);

                        String imagePath = FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + section.mImageAssetName;
                        File file = new File(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + imagePath);
                        Picasso.With(Activity).Load(file).Into((ImageView)animatedView);
                    };

                    mVGImageContainer.AddView(tapbutton, tapButtonLayoutParams);
                    mSectionTapButtons.Add(tapbutton);

                }
            }
        }
        private void getChildOfContainer()
        {
            for (int i = 0; i < mVGImageContainer.ChildCount; i++)
            {
                View view = mVGImageContainer.GetChildAt(i);
            }
        }

        /// <summary>
        /// Clears every child (old zoom images, tap and hotspot buttons), loads the full image from
        /// the package folder, and re-adds ivVisual as the only child. The pre-draw listener defers
        /// placing the sections until layout has given ivVisual a size.
        /// </summary>
        private void initializeFullView(VisualGuideFeatureDTO visualguideDTo)
        {
            mVGImageContainer.RemoveAllViews();

            String imagePath = visualguideDTo.getFullViewImagePath();
            File file = new File(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + imagePath);
            Picasso.With(Activity).Load(file).Into(ivVisual);

            mVGImageContainer.AddView(ivVisual);
            ViewTreeObserver observer = ivVisual.ViewTreeObserver;
            observer.AddOnPreDrawListener(this);
            // mSections is set before any pre-draw can run, so OnPreDraw always sees the sections
            // for this feature.
            mSections = visualguideDTo.getSections();
        }



        public bool OnPreDraw()
        {
            // The listener removes itself, so sections are added once per initializeFullView call
            // rather than on every frame.
            ivVisual.ViewTreeObserver.RemoveOnPreDrawListener(this);
            fullViewWidth = ivVisual.Width;
            fullViewHeight = ivVisual.Height;

            addSections(mSections);



            // Returning true lets the current frame draw.
            return true;
        }

        public void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Called when a zoom-in finishes. It clears old overlays, then, for the section with this
        /// tag, places square hotspot buttons 10% of the image width wide, centred on each
        /// position. For example, with width 1000 the size is 100 and a left of 0.3 gives a margin
        /// of 300 − 50 = 250. A section with no hotspots shows its title and HTML description
        /// instead of the list.
        /// </summary>
        void showHotspots(String sectionTag)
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

                    // Cleared before refilling so the button order matches mHotspotPositions.
                    mHotspotButtons.Clear();
                    if (mHotspotPositions.Count() > 0)
                    {
                        int width = ivVisual.Width;
                        int height = ivVisual.Height;

                        foreach (VisualGuideHotspotPositionDTO hotspotPositionDTO in mHotspotPositions)
                        {
                            int hotspotWidth = (int)System.Math.Floor((double)width * 0.1);
                            int hotspotLeft = (int)(System.Math.Floor((double)hotspotPositionDTO.getLeft() * width) - hotspotWidth / 2);
                            int hotspotTop = (int)(System.Math.Floor((double)hotspotPositionDTO.getTop() * height) - hotspotWidth / 2);


                            RelativeLayout.LayoutParams lpImageButton = new RelativeLayout.LayoutParams(hotspotWidth, hotspotWidth);
                            lpImageButton.SetMargins(hotspotLeft, hotspotTop, 0, 0);

                            Button hotspotButton = new Button(mContext);
                            hotspotButton.SetBackgroundResource(AlviVex.Resource.Drawable.round_button_background);

                            hotspotButton.Gravity = GravityFlags.Center;
                            ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.PrimarySmallStyle);



                            // The button's number is its parent hotspot's display ID (set below),
                            // treated as 1-based: text "3" selects mHotspotReferences[2]. Display
                            // IDs must therefore parse as integers; values below 1 fall back to
                            // index 0.
                            hotspotButton.Click += (object sender, EventArgs args) =>
                            {
                                String text = hotspotButton.Text.ToString();
                                int reference = Java.Lang.Integer.ParseInt(text);
                                reference--;

                                int index = reference;
                                if (index < 0)
                                {
                                    index = 0;
                                }
                                VisualGuideHotspotReferenceDTO hotspotReferenceDTO = mHotspotReferences[index];

                                if (!hotspotClick)
                                {
                                    hotspotClick = true;
                                    showAlertBox(Activity, hotspotReferenceDTO.getShortDescription(), hotspotReferenceDTO.getTitle(), hotspotReferenceDTO.getReferenceImagePath(), hotspotReferenceDTO);
                                }
                            };
                            mHotspotButtons.Add(hotspotButton);

                            mVGImageContainer.AddView(hotspotButton, lpImageButton);
                            // The text is set after the button is added; the click handler reads
                            // it back when the user taps.
                            hotspotButton.Text = hotspotPositionDTO.getParentHotspot().getDisplayID();
                        }
                        mHotspotsList.Visibility = ViewStates.Visible;
                        // The list shows the same reference list the buttons index into, so row
                        // positions match reference indexes.
                        mHotspotListAdapter.updateData(mHotspotReferences);
                    }
                    else
                    {
                        if (sectionTag != null)
                        {
                            //here setting section information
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
        /// Takes the overlay hotspot buttons out of the container without clearing the list;
        /// showHotspots clears it before adding new ones. Removal exceptions are swallowed.
        /// </summary>
        void removeHotspots()
        {
            try
            {
                if (mHotspotButtons != null && mHotspotButtons.Count() > 0)
                {
                    foreach (Button hsButton in mHotspotButtons)
                    {
                        mVGImageContainer.RemoveView(hsButton);
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Takes the section tap buttons out of the container; the lists keep them, and exceptions
        /// are swallowed.
        /// </summary>
        void removeSection()
        {
            try
            {
                if (mHotSpotSection != null && mHotSpotSection.Count() > 0)
                {
                    foreach (ImageButton hsButton in mHotSpotSection)
                    {
                        mVGImageContainer.RemoveView(hsButton);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// enable=true enables every hotspot button; enable=false disables all but selectedHotspot.
        /// </summary>
        void enableHotspots(Button selectedHotspot, bool enable)
        {
            if (mHotspotButtons != null)
            {
                foreach (Button hsButton in mHotspotButtons)
                {
                    if (enable)
                    {
                        hsButton.Enabled = enable;
                    }
                    else
                    {
                        if (hsButton != selectedHotspot)
                        {
                            hsButton.Enabled = enable;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The int is cast back to ViewStates. Each button's section is found through its index
        /// Tag, and its background blink is started.
        /// </summary>
        void setTapButtonsVisibility(int visibility)
        {
            if (mSectionTapButtons != null)
            {
                foreach (ImageButton tapBtn in mSectionTapButtons)
                {
                    VisualGuideSectionDTO section = mSections[(int)tapBtn.Tag];
                    tapBtn.Visibility = (ViewStates)visibility;
                    if (section != null)
                    {
                        animateTapBtnBackground(tapBtn, section.getTone());
                    }

                }
            }
        }
        private void initializeHotspotList()
        {
            // The adapter starts with no data; showHotspots fills it through updateData.
            mHotspotListAdapter = new HotspotListAdapter(mContext, null);

            mHotspotsList.Adapter = mHotspotListAdapter;
            mHotspotsList.ItemClick += MHotspotsList_ItemClick;
        }

        /// <summary>
        /// The row position indexes mHotspotReferences directly. The hotspot's first position is
        /// then mapped to its button through the shared order of mHotspotPositions and
        /// mHotspotButtons, and the dialog opens only if none is already open.
        /// </summary>
        private void MHotspotsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            VisualGuideHotspotReferenceDTO hotspotReferenceDTO = mHotspotReferences[e.Position];
            VisualGuideHotspotPositionDTO hotspotPositionDTO = hotspotReferenceDTO.getParentHotspot().getPositions()[0];
            Button mHotspotButton = mHotspotButtons[mHotspotPositions.IndexOf(hotspotPositionDTO)];
            if (!hotspotClick)
            {
                hotspotClick = true;
                showAlertBox(Activity, hotspotReferenceDTO.getShortDescription(), hotspotReferenceDTO.getTitle(), hotspotReferenceDTO.getReferenceImagePath(), hotspotReferenceDTO);
            }
        }
        /// <summary>
        /// Blinks the tap button's background between the main color and transparent. With a 500 ms
        /// duration, repeat count 2 and reverse mode, it runs three passes (to transparent, back,
        /// and to transparent again), 1500 ms in total. The button's image is switched to the
        /// active hotspot drawable.
        /// </summary>
        private void animateTapBtnBackground(ImageButton btn, String tone)
        {

            int fromColor = GlobalClass.getColor(mContext, Resource.Color.mainColor);
            int toColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            if (tone.Equals(VisualGuideSectionDTO.TONE_LIGHT))
            {
                fromColor = GlobalClass.getColor(mContext, Resource.Color.mainColor);
                toColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            }
            sectionImageButtonGlobal = btn;
            var colorAnimation = ObjectAnimator.OfInt(btn, "backgroundColor", fromColor, toColor);
            colorAnimation.SetIntValues(fromColor, toColor);

            colorAnimation.SetEvaluator(new ArgbEvaluator());
            colorAnimation.AddUpdateListener(this);
            colorAnimation.SetDuration(500); // milliseconds
            colorAnimation.RepeatCount = 2;
            colorAnimation.RepeatMode = ValueAnimatorRepeatMode.Reverse;
            colorAnimation.Start();

            ((ImageView)btn).SetImageDrawable(Resources.GetDrawable(AlviVex.Resource.Drawable.visual_guide_hotspot_image_active));
        }
        /// <summary>
        /// Only the section-image set matters here. After a zoom-in, the full image is hidden, the
        /// zoom-out button is shown and hotspots are placed. After a zoom-out, the state returns to
        /// FULL_VIEW and loadJsonFile rebuilds the full view and, through OnPreDraw, the tap
        /// buttons.
        /// </summary>
        public void OnAnimationEnd(Animation animation)
        {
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


        public void OnAnimationRepeat(Animation animation)
        {
        }

        /// <summary>
        /// At the start of a zoom-in, tap buttons and instructions are hidden. At the start of a
        /// zoom-out, the zoom-out button, hotspot list, section info and all overlay buttons are
        /// cleared before the animation runs.
        /// </summary>
        public void OnAnimationStart(Animation animation)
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
        /// <summary>
        /// Builds the hotspot detail dialog: the title, the HTML description, an image only when
        /// imagePath is non-null, a know-more link only when the detail manual ID is non-empty, and
        /// a play button for read-aloud. Every close path resets hotspotClick so another hotspot
        /// can be opened.
        /// </summary>
        public void showAlertBox(Context context, String msgToDiaplay, String Title, String imagePath, VisualGuideHotspotReferenceDTO hotspotReferenceDTO)
        {
            openAlert = true;
            LayoutInflater factory = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            knowMoreAlert = factory.Inflate(Resource.Layout.alert_knowmore, null);
            builder = new AlertDialog.Builder(context).Create();
            builder.SetCanceledOnTouchOutside(false);
            // Back cannot cancel the dialog. The later SetCanceledOnTouchOutside(true) overrides
            // the false set above, so an outside touch still cancels it.
            builder.SetCancelable(false);
            builder.SetView(knowMoreAlert);

            TextView title = knowMoreAlert.FindViewById<TextView>(Resource.Id.warning_title);
            title.Text = Title;
            textDesc = msgToDiaplay;
            TextView tvDesc = knowMoreAlert.FindViewById<TextView>(Resource.Id.warning_desc);
            tvDesc.SetText(Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);

            ImageView vehicleImage = knowMoreAlert.FindViewById<ImageView>(Resource.Id.iv_vg_image);
            String image = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/" + imagePath;
            if (imagePath == null)
            {
                vehicleImage.Visibility = ViewStates.Gone;

            }
            else
            {
                vehicleImage.Visibility = ViewStates.Visible;
                vehicleImage.SetAdjustViewBounds(true);
                vehicleImage.SetScaleType(ImageView.ScaleType.FitXy);
                vehicleImage.SetImageURI(GlobalClass.getBitmapfromAssest(Activity,image));
            }
            ImageView ivClose = knowMoreAlert.FindViewById<ImageView>(Resource.Id.cancel_icon);
            TextView viewMoreTextView = knowMoreAlert.FindViewById<TextView>(Resource.Id.tv_know_more);
            var relativelay = knowMoreAlert.FindViewById<RelativeLayout>(Resource.Id.main_container);
            relativelay.SetBackgroundColor(Color.ParseColor(GlobalClass.ThemeColor));

            if (!hotspotReferenceDTO.getDetailManualID().Equals(""))
            {
                viewMoreTextView.Visibility = ViewStates.Visible;
            }
            else
            {
                viewMoreTextView.Visibility = ViewStates.Gone;
            }
            // Stops any reading, closes the dialog, and adds the detail-manual fragment for the
            // parsed manual ID over this one. This fragment is hidden rather than removed and the
            // transaction goes on the back stack, so back returns here.
            viewMoreTextView.Click += (object sender, EventArgs args) =>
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
                DetailManualFragment detailManualFragment = new DetailManualFragment().newInstance
                                        (Java.Lang.Integer.ParseInt(hotspotReferenceDTO.getDetailManualID()), "");
                Activity.SupportFragmentManager.BeginTransaction()
                    .Add(AlviVex.Resource.Id.content_frame,
                            detailManualFragment)
                    .Hide(this).AddToBackStack("Warning And Inidcator")
                    .Commit();
            };
            ivClose.Click += (object sender, EventArgs e) =>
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
            ivPlay = knowMoreAlert.FindViewById<ImageView>(Resource.Id.iv_play_knowmore);
            ivPlay.Tag = TAG_TTS_START;
            // The first tap (clickAudio false and tag START) collects the title and description,
            // shows a loading dialog and creates the TTS utility; reading itself begins in its
            // init callback. clickAudio is set to true, so the next tap takes the stop branch,
            // which restores the current view's plain text (dropping highlight spans) and resets
            // the state.
            ivPlay.Click += (object sender, EventArgs args) =>
            {
                btnTag = (String)ivPlay.Tag;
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
                        progressDialog = new ProgressDialog(Activity);
                        progressDialog.SetMessage(mContext.GetString(Resource.String.tts_msg_loading));
                        progressDialog.SetCancelable(false);
                        progressDialog.Show();
                        mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                        ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.audio_play));
                        mTTSUtility = TextToSpeechUtility.newInstance(Activity, this, this, this);
                        mReading = true;
                        ivPlay.Tag = TAG_TTS_STOP;
                    }
                }
                else
                {
                    clickAudio = false;
                    mTTSUtility.stopTTS();
                    mTTSTextViews[mCurrentTTSIndex].Text = mCurrentText;
                    resetTTSState();
                }
            };
            builder.SetCanceledOnTouchOutside(true);
            // Cancelling runs OnCancel and then OnDismiss, which stop TTS and clear the flags.
            builder.SetOnCancelListener(this);
            builder.SetOnDismissListener(this);

            builder.Show();
        }
        public override void OnResume()
        {
            base.OnResume();
            isActivityResumed = true;
            if (mTTSUtility != null && mReading)
            {
                // Resumes read-aloud that onStop paused.
                this.mTTSUtility.resumeTTS(mContext, true);
                mTTSPaused = false;
            }

            if (knowMoreAlert != null)
            {
                View rootView = knowMoreAlert.RootView;
            }

            // Focus and the key listener are needed for OnKey to receive the back key.
            View.RequestFocus();
            View.SetOnKeyListener(this);
        }

        public override void OnStop()
        {
            base.OnStop();
            isActivityResumed = false;
            if (builder != null)
            {
                // Cancelling the dialog also stops TTS through OnCancel; the pause below only
                // applies if reading is still flagged as active.
                builder.Cancel();
            }

            if (this.mTTSUtility != null && mReading && !mTTSPaused)
            {
                this.mTTSUtility.pauseTTS(false);
                mTTSPaused = true;
            }
        }
        public void stopTTSListener()
        {
            if (this.mTTSUtility != null)
            {
                this.mTTSUtility.stopTTS();
                resetTTSState();
            }
        }

        /// <summary>
        /// Resumes only when reading is active, the fragment is resumed and playback was paused, so
        /// an audio-focus regain while in the background does nothing.
        /// </summary>
        public void startTTSListener()
        {
            if (this.mTTSUtility != null && mReading && this.isActivityResumed && mTTSPaused)
            {
                mTTSUtility.resumeTTS(mContext, false);
                mTTSPaused = false;
            }
        }

        public void pauseTTSListener()
        {
            if (this.mTTSUtility != null && mReading)
            {
                mTTSUtility.pauseTTS(true);
                mTTSPaused = true;
            }
        }
        /// <summary>
        /// Restores the speaker icon and START tag so the next tap starts reading from the title
        /// again.
        /// </summary>
        private void resetTTSState()
        {
            mReading = false;
            mTTSPaused = false;
            ivPlay.Tag = TAG_TTS_START;
            ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.loudspeaker));
            mCurrentTTSIndex = 0;
            mTTSTextViews = null;
            clickAudio = false;
        }
        public void onInit(int status)
        {
        }

        /// <summary>
        /// Reading starts only once the engine reports init; both init overloads do the same.
        /// </summary>
        public void onInit(OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// State is reset only while the loading dialog is still showing, i.e. when the failure
        /// happens before any speech feedback.
        /// </summary>
        public void onException(Exception e)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
                resetTTSState();
            }
        }

        /// <summary>
        /// Moves to the next view or finishes. After the title (index 0), 0 + 1 &lt; 2, so the
        /// description is read; after the description, 1 + 1 &lt; 2 fails and the state is reset on
        /// the UI thread.
        /// </summary>
        public void onCompleteOneText()
        {
            if (mReading)
            {
                if (mCurrentTTSIndex + 1 < mTTSTextViews.Count)
                {
                    mCurrentTTSIndex += 1;
                    mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                    getTextAndRead();
                }
                else
                {
                    Activity.RunOnUiThread(() =>
                    {
                        resetTTSState();
                        clickAudio = false;
                    });
                }
            }
        }

        public void onError()
        {
            hotspotClick = false;
            resetTTSState();
            progressDialog.Dismiss();
        }

        /// <summary>
        /// The first feedback from the engine dismisses the loading dialog. Each update replaces
        /// the view's text with the highlighted span on the UI thread.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, ISpannable spanText, TextToSpeechUtility.TTSState ttsState)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
            }
            Activity.RunOnUiThread(() =>
            {

                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Color color = new Color(ContextCompat.GetColor(Activity, Resource.Color.texthighlight));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);

                }


            });
        }

        private void getTextAndRead()
        {
            SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
            speechTextSelectionDTO.contentView = mTTSTextViews[mCurrentTTSIndex];
            speechTextSelectionDTO.contentText = mCurrentText;
            // The flag is true only for the last view, the description.
            this.mTTSUtility.startReadAloudText(speechTextSelectionDTO, mCurrentTTSIndex == mTTSTextViews.Count - 1);
        }

        public void OnInit([GeneratedEnum] OperationResult status)
        {
            getTextAndRead();
        }


        /// <summary>
        /// When zoomed and idle, this starts a zoom-out and returns false; during a zoom, or at
        /// full view, it returns true.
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
                return true;
            }
            return true;
        }

        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
                // The bookmark item is always hidden here whenever the home item exists.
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

        /// <summary>
        /// The red channel follows the animation fraction while green and blue stay at 230:
        /// fraction 0 gives (0, 230, 230) and fraction 1 gives (230, 230, 230).
        /// </summary>
        public void OnAnimationUpdate(ValueAnimator animation)
        {
            Color color=new Color((int)(animation.AnimatedFraction*230),230,230);
            sectionImageButtonGlobal.SetBackgroundColor(color);
        }
        public void OnCancel(IDialogInterface dialog)
        {
            stopTTSListener();

        }

        /// <summary>
        /// Dismiss clears the audio and hotspot flags so a new dialog can open and start reading.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            clickAudio = false;
            hotspotClick = false;
           
            if (mTTSUtility!=null)
            this.mTTSUtility.stopTTS();
        }

        /// <summary>
        /// Mirrors onBackPressed for the back key's key-up event; every other key or action returns
        /// false.
        /// </summary>
        public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (e.Action == KeyEventActions.Up && keyCode == Keycode.Back)
            {
                if (!mZoomedSection.Equals(FULL_VIEW))
                {
                    if (!mZoomOngoing)
                    {
                        zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
                        return false;
                    }
                    return true;
                }
                return true;
            }
            else
                return false;
        }
    }
}
