/*
 * Shows an interactive image guide: a full-view picture with tappable section areas that zoom into
 * a section picture, numbered hotspot buttons placed over that section, and dialogs describing
 * each hotspot with optional text-to-speech reading. The content comes from a JSON feature file
 * chosen by the IVI version stored for the active vehicle. The full image is loaded with Picasso.
 * Once its size is known in a one-shot pre-draw callback, the section tap buttons are laid out as
 * fractions of that size. A section tap runs the paired scale/alpha animations built in
 * zoomSection, and the animation callbacks then show hotspots (zoom in) or reload the full view
 * (zoom out). Dialog play buttons create a TextToSpeechUtility whose callbacks read a list of text
 * views one at a time, while shared flags (clickAudio, hotspotClick, mReading, mTTSPaused) keep
 * dialog, playback and lifecycle state in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.IO;
using Java.Util;
using Square.Picasso;
using AlviVex.Adapter;
using AlviVex.business.common;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.Utils;

namespace AlviVex.Fragments
{
    /// <summary>
    /// Implements many listener interfaces so this one instance receives pre-draw, animation,
    /// speech and dialog callbacks. Those callbacks all work on the fields below, so state set
    /// before an animation or engine starts is what the later callbacks see.
    /// </summary>
    internal class InfotainmentFragment : BaseFragment, ViewTreeObserver.IOnPreDrawListener, Android.Views.Animations.Animation.IAnimationListener, TextToSpeechActionListener, TTSAudioFeedbackListener, TextToSpeechUtility.SpeechInitListener, ReadAloudListener, TextToSpeech.IOnInitListener, OnBackPressedListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        private List<Model.VisualGuideModel> visualGuideModelList;
        private Context mContext;
        private ImageView ivVisual;
        private ListView listView;
        private RelativeLayout mVGImageContainer;
        private ImageView ibZoomOut;
        private bool mZoomOngoing;
        /// <summary>
        /// Tag of the section currently zoomed into, or FULL_VIEW; onBackPressed and the zoom-out
        /// button use it to decide which section to zoom out of.
        /// </summary>
        string mZoomedSection = "FULL_VIEW";
        /// <summary>
        /// Sections of the loaded feature, set in initializeFullView and read by OnPreDraw,
        /// zoomSection, showHotspots and setTapButtonsVisibility.
        /// </summary>
        List<VisualGuideSectionDTO> mSections;
        /// <summary>
        /// Hotspot buttons of the zoomed section, added in the same order as mHotspotPositions, so
        /// an index found in one list selects the matching entry in the other.
        /// </summary>
        List<Button> mHotspotButtons = new List<Button>();
        /// <summary>
        /// Section tap buttons; each button's plain Tag holds its index into mSections.
        /// </summary>
        List<ImageButton> mSectionTapButtons;
        /// <summary>
        /// Holds the same section tap buttons again; removeSection detaches the buttons in this
        /// list from the container.
        /// </summary>
        List<ImageButton> mHotSpotSection = new List<ImageButton>();
        List<VisualGuideHotspotPositionDTO> mHotspotPositions;
        /// <summary>
        /// Filled together with mSectionString in addSections, so index i gives the zoom image view
        /// and the tag of the same section; zoomSection finds a section's view through this
        /// pairing.
        /// </summary>
        List<ImageView> mSectionImages = new List<ImageView>();
        List<string> mSectionString = new List<string>();
        List<VisualGuideHotspotReferenceDTO> mHotspotReferences;
        HotspotListAdapter mHotspotListAdapter;
        ListView mHotspotsList;
        PopupWindow mHotspotDescriptionPopup;
        /// <summary>
        /// Size of the full-view image measured in OnPreDraw; tap button sizes and margins are
        /// computed as fractions of these values.
        /// </summary>
        private int fullViewWidth;
        private int fullViewHeight;
        VisualGuideFeatureDTO visualguideDTo;
        TextView tvInstructionText;
        /// <summary>
        /// mScaleOutAnimation moves the full image, and mScaleInAnimationSet moves and fades the
        /// section image; only the second one's callbacks change state.
        /// </summary>
        Animation mScaleOutAnimation;
        AnimationSet mScaleInAnimationSet;
        /// <summary>
        /// Carry the current zoom request from zoomSection to OnAnimationStart and OnAnimationEnd,
        /// which receive only the animation.
        /// </summary>
        ZoomType zoomTypeGlobal;
        string zoomSectionGlobal;
        LinearLayout mSectionInfoContainer;
        protected TextView mSectionTitle;
        protected TextView mSectionDescription;
        /// <summary>
        /// Shown from the moment speech is requested until the first highlight callback or an error
        /// arrives.
        /// </summary>
        private ProgressDialog progressDialog;
        String textDesc;

        private TextToSpeechUtility mTTSUtility;
        /// <summary>
        /// Text views read in order; mCurrentTTSIndex points at the one being read and mCurrentText
        /// keeps its plain text so it can be put back after highlight spans replace it.
        /// </summary>
        List<TextView> mTTSTextViews;
        int mCurrentTTSIndex;
        string mCurrentText = "";
        /// <summary>
        /// mReading is true from play until resetTTSState; mTTSPaused marks a pause made by OnStop
        /// or pauseTTSListener, so that only a paused reading is resumed.
        /// </summary>
        bool mReading;
        bool mTTSPaused;
        /// <summary>
        /// Play button of the dialog row that started, or will start, speech; resetTTSState updates
        /// this button's icon and tag.
        /// </summary>
        ImageView ivPlay;
        private static string FULL_VIEW = "FULL_VIEW";
        /// <summary>
        /// Values stored in ivPlay.Tag to tell whether the next tap on the play button starts or
        /// stops speech.
        /// </summary>
        private static string TAG_TTS_START = "TTS_START";
        private static string TAG_TTS_STOP = "TTS_STOP";


        /// <summary>
        /// True between OnResume and OnStop; startTTSListener resumes speech only while this is
        /// set.
        /// </summary>
        bool isActivityResumed;
        String btnTag;
        /// <summary>
        /// The hotspot dialog built most recently; its close and expand handlers and OnStop cancel
        /// it through this field.
        /// </summary>
        AlertDialog builder;
        /// <summary>
        /// hotspotClick lets only one hotspot dialog open at a time; clickAudio is true while a
        /// play button has started reading.
        /// </summary>
        public bool openAlert = false, clickAudio = false, hotspotClick = false;
        ImageButton sectionImageButtonGlobal;
        private enum ZoomType
        {
            ZOOM_OUT,
            ZOOM_IN

        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = (ViewGroup)inflater.Inflate(Resource.Layout.HotspotFragmentStatic, container, false);

            mHotspotsList = view.FindViewById<ListView>(Resource.Id.lv_hotspotList);
            ivVisual = view.FindViewById<ImageView>(Resource.Id.iv_visual);
            mVGImageContainer = view.FindViewById<RelativeLayout>(Resource.Id.rl_vgImageContainer);
            ibZoomOut = view.FindViewById<ImageView>(Resource.Id.ib_zoom_out);
            tvInstructionText = view.FindViewById<TextView>(Resource.Id.tv_instructiontext);
            mSectionTitle = view.FindViewById<TextView>(Resource.Id.tv_sectionTitle);
            mSectionDescription = view.FindViewById<TextView>(Resource.Id.tv_sectionDescription);
            mSectionInfoContainer = view.FindViewById<LinearLayout>(Resource.Id.ll_sectionInfoContainer);
            mContext = Activity;

            // Kept non-null until showHotspots replaces it with the references of a zoomed
            // section.
            mHotspotReferences = new List<VisualGuideHotspotReferenceDTO>();
            // Builds the full view through initializeFullView; the section tap buttons are only
            // added later, when OnPreDraw fires.
            loadJsonFile();

            ibZoomOut.Visibility = ViewStates.Invisible;
            initializeHotspotList();
            ibZoomOut.Click += IbZoomOut_Click;

            mZoomOngoing = false;
            mZoomedSection = FULL_VIEW;
            tvInstructionText.SetText(Resource.String.txt_vg_instruction);
            return view;
        }

        /// <summary>
        /// Zooms out of the section named by mZoomedSection; the button only becomes visible once a
        /// zoom-in animation has ended.
        /// </summary>
        private void IbZoomOut_Click(object sender, EventArgs e)
        {
            View currentImageView = zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
        }

        /// <summary>
        /// Builds and starts the zoom animations for the section tagged zoomSection, and returns
        /// that section's image view so the caller can load a picture into it. The full image and
        /// the section image are scaled about one shared pivot. For ZOOM_IN the section image grows
        /// from its place inside the full view until it fills the container, fading in as it does.
        /// ZOOM_OUT plays the same motion in reverse.
        /// </summary>
        private View zoomSection(ZoomType zoomType, string zoomSection)
        {
            View view = null;
            zoomTypeGlobal = zoomType;
            int imageWidth = ivVisual.Width;
            int imageHeight = ivVisual.Height;
            float scaleXYInAnim;
            float scaleXYOutAnim;
            float alphaIn = 0;
            float alphaOut = 1.0f;

            VisualGuideSectionDTO requestedSection = null;
            zoomSectionGlobal = zoomSection;

            // The loop does not break, so if several sections share a tag the last one is used.
            for (var i = 0; i < mSections.Count; i++)
            {
                if (mSections[i].mTag == zoomSection)
                {
                    requestedSection = mSections[i];
                }
            }

            float scaleOutAnim;
            float scaleInAnim;

            // The scale is the section's size as a fraction of the full image, for example 0.5 for
            // a section half as wide and half as high.
            scaleOutAnim = scaleInAnim = requestedSection.getScale();
            scaleXYInAnim = 1.0f;
            scaleXYOutAnim = 1.0f;

            // The pixel width cancels out, leaving 1/scale: the factor that makes the section fill
            // the view, which is 2 for a scale of 0.5.
            var scaleXYOut = imageWidth / scaleOutAnim / imageWidth;
            var scaleOutX = scaleOutAnim * imageWidth;
            var scaleOutY = scaleOutAnim * imageHeight;

            // These are the pixel gaps to the left and right of the section, and above and below
            // it. Example: width 1000, scale 0.5 and left 0.5 give a section 500 wide, with
            // leftover 500 and rightover 0.
            float leftover = requestedSection.getLeft() * imageWidth;
            float rightover = imageWidth - (leftover + scaleOutX);
            float topover = requestedSection.getTop() * imageHeight;
            float bottomover = imageHeight - (topover + scaleOutY);

            float pivotX;
            float pivotY;

            // The fraction leftover/(leftover+rightover) is the one fixed point of a 1/scale zoom
            // that sends the section's edges onto the view's edges. With leftover 500 and
            // rightover 0 the pivot is 1.0, the right edge, which stays put while the section
            // grows leftward. A section spanning the whole width has both gaps 0, so the centre is
            // used instead of dividing by zero.
            if ((leftover > 0) || (rightover > 0))
            {
                pivotX = (leftover) / (leftover + rightover);
            }
            else
            {
                pivotX = 0.5f;
            }
            if ((topover > 0) || (bottomover > 0))
            {
                pivotY = (topover) / (topover + bottomover);
            }
            else
            {
                pivotY = 0.5f;
            }

            // Smaller sections zoom for longer: scale 0.8 gives 400 ms, while scale 0.5 gives 1000
            // ms and is capped to 800.
            int duration = (int)((1.0f - scaleInAnim) * 2000f);
            if (duration > 800)
            {
                duration = 800;
            }

            // For zoom-out the from/to pairs are swapped. The section image shrinks from 1 to
            // scale, the full image shrinks from 1/scale to 1, and alpha runs from 1 to 0. The tap
            // buttons are detached first.
            if (zoomType == ZoomType.ZOOM_OUT)
            {
                float temp;

                temp = scaleInAnim;
                scaleInAnim = scaleXYInAnim;
                scaleXYInAnim = temp;

                temp = scaleXYOutAnim;
                scaleXYOutAnim = scaleXYOut;
                scaleXYOut = temp;

                alphaIn = 1.0f;
                alphaOut = 0.0f;

                removeSection();
            }

           
                        
            // Both animations use the same relative pivot, so the section image and the full image
            // move in step.
            mScaleOutAnimation = new ScaleAnimation(scaleXYOutAnim, scaleXYOut, scaleXYOutAnim, scaleXYOut, Dimension.RelativeToSelf, pivotX, Dimension.RelativeToSelf, pivotY);
            var mScaleInAnimation = new ScaleAnimation(scaleInAnim, scaleXYInAnim, scaleInAnim, scaleXYInAnim, Dimension.RelativeToSelf, pivotX, Dimension.RelativeToSelf, pivotY);
            var mAlphaInAnimation = new AlphaAnimation(alphaIn, alphaOut);

            // Passing false lets the scale and alpha children keep their own interpolators; the
            // duration is set on the set as a whole.
            mScaleInAnimationSet = new AnimationSet(false);
            mScaleInAnimationSet.AddAnimation(mScaleInAnimation);
            mScaleInAnimationSet.AddAnimation(mAlphaInAnimation);
            mScaleInAnimationSet.Duration = duration;
            mScaleOutAnimation.Duration = duration;

            // Both animations report to this fragment, but OnAnimationStart and OnAnimationEnd act
            // only on mScaleInAnimationSet.
            mScaleInAnimationSet.SetAnimationListener(this);
            mScaleOutAnimation.SetAnimationListener(this);

            // Finds the zoom image view that addSections created for this tag; the last match
            // wins.
            for (var i = 0; i < mSectionString.Count; i++)
            {
                if (mSectionString[i].Equals(zoomSection))
                {
                    view = mSectionImages[i];

                }
            }
            // Both views are visible while the animation runs; after a zoom-in, OnAnimationEnd
            // hides ivVisual again.
            view.Visibility = ViewStates.Visible;
            ivVisual.Visibility = ViewStates.Visible;
            view.StartAnimation(mScaleInAnimationSet);
             // When the feature data disables zoom-out, the full image stays still and only the
             // section image animates.
             if (visualguideDTo.isZoomOutEnabled())
            {
                ivVisual.StartAnimation(mScaleOutAnimation);
            }

            // Cleared only when mScaleInAnimationSet ends; while it is set, onBackPressed starts
            // no new zoom.
            mZoomOngoing = true;

            return view;
        }

        /// <summary>
        /// Picks the visual guide feature whose infotainment applicability equals the IVI version
        /// stored for the active vehicle and whose title is "Infotainment", parses its feature file
        /// into visualguideDTo, and builds the full view on the UI thread. When nothing matches,
        /// visualguideDTo and the view stay as they were. Every match is parsed and shown in turn,
        /// so visualguideDTo ends up holding the last one. It also runs after every zoom-out to
        /// rebuild the full view.
        /// </summary>
        private void loadJsonFile()
        {

            JsonParserBL jsonParser = new JsonParserBL(Activity);

            string ivi_version;
            ISharedPreferences IVIVersion = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity);
            // Null when no version was stored; an item's Equals against null is then false, so no
            // feature matches.
            ivi_version = IVIVersion.GetString(Constants.IVI_VERSION_SELECTED, null);

            List<VisualGuideFeatureInfoItemDTO> visualGuideFeatureInfoList = jsonParser.getVisualGuideFeatureInfoList();
            if (visualGuideFeatureInfoList != null)
            {
                foreach (VisualGuideFeatureInfoItemDTO featureInfoItem in visualGuideFeatureInfoList)
                {
                    if (featureInfoItem.getInfotainmentApplicability().Equals(ivi_version) && featureInfoItem.getTitle().Equals("Infotainment"))
                    {
                        visualguideDTo = jsonParser.getVisualGuideFeatureFromJSONFile(featureInfoItem.getInfoFilePath());

                        // RunOnUiThread lets this work when called from a background thread; on
                        // the UI thread the action runs at once.
                        Activity.RunOnUiThread(() => { initializeFullView(visualguideDTo); });
                    }
                }
            }
        }

        /// <summary>
        /// For each section, creates a hidden full-size image view for its zoomed picture and a tap
        /// button placed over the section's area of the full image. It is called from OnPreDraw
        /// because the button geometry depends on fullViewWidth and fullViewHeight. The lists are
        /// cleared first so repeated reloads do not stack old entries. An empty section list leaves
        /// everything untouched.
        /// </summary>
        private void addSections(List<VisualGuideSectionDTO> mSections)
        {
            if (mSections.Count != 0)
            {
                mSectionTapButtons = new List<ImageButton>();
                mSectionString.Clear();
                mSectionImages.Clear();
                mHotSpotSection.Clear();
                for (int i = 0; i < mSections.Count; i++)
                {
                    var section = mSections[i];

                    var imageViewZoomIn = new ImageView(Activity);
                    imageViewZoomIn.Visibility = ViewStates.Invisible;
                    imageViewZoomIn.SetAdjustViewBounds(true);
                    imageViewZoomIn.SetScaleType(ImageView.ScaleType.FitXy);
                    var rateParamsNew = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
                    // Inserted at child index 1, just above ivVisual at index 0 and below the
                    // buttons appended later, so tap and hotspot buttons stay above the zoom
                    // image.
                    mVGImageContainer.AddView(imageViewZoomIn, 1, rateParamsNew);
                    mSectionString.Add(section.mTag);
                    mSectionImages.Add(imageViewZoomIn);


                    var tapButtonDTO = section.getTapButtonInfo();

                    // Tap button geometry is given as fractions of the full image; for example,
                    // width 0.25 on an 800-pixel-wide view gives a 200-pixel button, and Floor
                    // keeps the values whole.
                    var imgBtnWidth = (int)Math.Floor(tapButtonDTO.getWidth() * fullViewWidth);
                    var imgBtnHeight = (int)Math.Floor(tapButtonDTO.getHeight() * fullViewHeight);
                    var imgBtnLeft = (int)Math.Floor(tapButtonDTO.getLeft() * fullViewWidth);
                    var imgBtnTop = (int)Math.Floor(tapButtonDTO.getTop() * fullViewHeight);

                    RelativeLayout.LayoutParams rateParams1 = new RelativeLayout.LayoutParams(imgBtnWidth, imgBtnHeight);
                    rateParams1.SetMargins(imgBtnLeft, imgBtnTop, 0, 0);

                    var imageViewTapBtn = new ImageButton(Activity);
                    imageViewTapBtn.SetBackgroundResource(Resource.Drawable.VGSectionButtonLightBG);
                    imageViewTapBtn.SetAlpha(1);
                    imageViewTapBtn.SetPadding(0, 0, 0, 0);
                    // The keyed tag stores the section tag; the plain Tag set next stores the
                    // index i that setTapButtonsVisibility uses to find the section again.
                    imageViewTapBtn.SetTag(imageViewZoomIn.Id, section.mTag);
                    imageViewTapBtn.Tag = i;
                    mHotSpotSection.Add(imageViewTapBtn);
                    // Captures this iteration's section. On tap, it detaches every tap button,
                    // records the section as zoomed, starts the zoom-in, and loads the section
                    // picture from the documents folder into the returned image view.
                    imageViewTapBtn.Click += (s, args) =>
                    {
                        removeSection();
                        mZoomedSection = section.mTag;
                        var currentImageView = zoomSection(ZoomType.ZOOM_IN, section.mTag);
                        var vgImgPath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + section.mImageAssetName;
                        File imgFile = new File(vgImgPath);
                        Picasso.With(Activity)
                                 .Load(imgFile)
                                 .Into((ImageView)currentImageView);
                    };
                    mVGImageContainer.AddView(imageViewTapBtn, rateParams1);
                    mSectionTapButtons.Add(imageViewTapBtn);
                }
            }
        }

        private void getChildOfContainer()
        {
            for (var i = 0; i < mVGImageContainer.ChildCount; i++)
            {
                var childView = mVGImageContainer.GetChildAt(i);
            }
        }

        /// <summary>
        /// Resets the container to the full-view image alone, starts loading that image, and
        /// registers a one-shot pre-draw listener so the tap buttons are built once the image has a
        /// size. RemoveAllViews drops every section image, tap button and hotspot button from
        /// earlier passes, but their lists keep references until addSections or showHotspots
        /// refreshes them.
        /// </summary>
        private void initializeFullView(VisualGuideFeatureDTO visualguideDTo)
        {
            mVGImageContainer.RemoveAllViews();
            var fullViewImg = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + visualguideDTo.getFullViewImagePath();
            File imgFile = new File(fullViewImg);
            Picasso.With(Activity)
                             .Load(imgFile)
                             .Into(ivVisual);
            mVGImageContainer.AddView(ivVisual);
            var viewTreeObserver = ivVisual.ViewTreeObserver;
            viewTreeObserver.AddOnPreDrawListener(this);
            // Set after the listener is registered, yet still in time, because OnPreDraw only runs
            // on a later draw pass.
            mSections = visualguideDTo.getSections();
        }

        /// <summary>
        /// Runs before the next frame, once ivVisual has been laid out. The listener removes itself
        /// first so the tap buttons are added only once per registration; returning true lets the
        /// frame draw.
        /// </summary>
        public bool OnPreDraw()
        {
            ivVisual.ViewTreeObserver.RemoveOnPreDrawListener(this);
            fullViewWidth = ivVisual.Width;
            fullViewHeight = ivVisual.Height;
            addSections(mSections);

            return true;
        }

        public void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows the hotspots of the section whose tag equals sectionTag, after clearing old
        /// hotspot and tap buttons. If the section has hotspot positions, one numbered square
        /// button per position is placed over the image and the side list shows the section's
        /// references. If it has none, the section's title and HTML description are shown instead.
        /// Called from OnAnimationEnd once a zoom-in finishes.
        /// </summary>
        private void showHotspots(string sectionTag)
        {
            removeHotspots();
            removeSection();
            foreach (var section in mSections)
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

                    // Cleared after removeHotspots has detached the old buttons, so
                    // mHotspotButtons stays index-aligned with mHotspotPositions.
                    mHotspotButtons.Clear();
                    if (mHotspotPositions.Count<VisualGuideHotspotPositionDTO>() > 0)
                    {
                        var imgWidth = ivVisual.Width;
                        var imgHeight = ivVisual.Height;
                        foreach (var hotspotPosition in mHotspotPositions)
                        {


                            // Buttons are square, a tenth of the image width, and centred on the
                            // hotspot point. On a 1000-pixel-wide image, a hotspot at left 0.3
                            // gets a 100-pixel button with left margin 300 - 50 = 250.
                            var btnWidth = (int)Math.Floor(0.1 * imgWidth);
                            int xPos = (int)(Math.Floor(hotspotPosition.getLeft() * imgWidth) - (btnWidth / 2));
                            var yPos = (int)(Math.Floor(hotspotPosition.getTop() * imgHeight) - (btnWidth / 2));

                            RelativeLayout.LayoutParams rateParams1 = new RelativeLayout.LayoutParams(btnWidth, btnWidth);
                            rateParams1.SetMargins(xPos, yPos, 0, 0);

                            var hotspotButton = new Button(mContext);
                            hotspotButton.SetBackgroundResource(Resource.Drawable.hotspot_selctor);
                            hotspotButton.Gravity = GravityFlags.Center;
                            ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.TextWhiteMediumBold);

                            VisualGuideHotspotReferenceDTO hotspotReferenceDTO = null;
                            // Reads the button text at click time; the text is set to the display
                            // ID further down, after this handler is attached.
                            hotspotButton.Click += (object sender, System.EventArgs e) =>
                            {

                                var text1 = hotspotButton.Text.ToString();
                                // The display ID is parsed as a number, and one less, clamped at
                                // 0, becomes the position passed to the dialog; ID 1 gives 0.
                                int tagData = Java.Lang.Integer.ParseInt(text1);
                                tagData = tagData - 1;
                                if (tagData < 0)
                                {
                                    tagData = 0;
                                }
                                // Takes the last reference whose parent hotspot has this display
                                // ID.
                                for (var i = 0; i < mHotspotReferences.Count; i++)
                                {
                                    if (text1.Equals(mHotspotReferences[i].getParentHotspot().getDisplayID()))
                                    {
                                        hotspotReferenceDTO = mHotspotReferences[i];
                                    }
                                }

                                // Until a close or expand handler, OnDismiss or onError clears
                                // hotspotClick, further hotspot taps open nothing.
                                if (!hotspotClick)
                                {
                                    hotspotClick = true;
                                    showAlertBoxScrap(Activity, hotspotReferenceDTO.getShortDescription(), hotspotReferenceDTO.getTitle(), hotspotReferenceDTO.getReferenceImagePath(), hotspotReferenceDTO, tagData, text1);
                                }
                            };

                            mHotspotButtons.Add(hotspotButton);
                            mVGImageContainer.AddView(hotspotButton, rateParams1);

                            hotspotButton.Text = hotspotPosition.getParentHotspot().getDisplayID();
                        }

                        mHotspotsList.Visibility = ViewStates.Visible;
                        // The adapter shows mHotspotReferences in order, which
                        // MHotspotsList_ItemClick relies on when it indexes that list by row
                        // position.
                        mHotspotListAdapter.updateData(mHotspotReferences);
                    }
                    else
                    {
                        if (sectionTag != null)
                        {
                            mSectionTitle.Text = section.mTitle;
                            mSectionDescription.SetText(Html.FromHtml(section.mDescription), TextView.BufferType.Spannable);
                            mSectionDescription.SetTextSize(Android.Util.ComplexUnitType.Sp, 18f);
                            mHotspotsList.Visibility = ViewStates.Gone;
                            tvInstructionText.Visibility = ViewStates.Gone;
                            mSectionInfoContainer.Visibility = ViewStates.Visible;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the current hotspot buttons from the container without clearing the list;
        /// showHotspots clears it before adding new ones. Any exception during removal is caught
        /// and ignored.
        /// </summary>
        private void removeHotspots()
        {
            try
            {
                if (mHotspotButtons != null && mHotspotButtons.Count() > 0)
                {
                    foreach (Button hotspotButton in mHotspotButtons)
                    {
                        mVGImageContainer.RemoveView(hotspotButton);
                    }
                }
            }
            catch (Exception e)
            {

            }

        }

        /// <summary>
        /// Detaches every section tap button held in mHotSpotSection; the list itself keeps the
        /// buttons, and exceptions are caught and ignored.
        /// </summary>
        private void removeSection()
        {
            try
            {
                if (mHotSpotSection != null && mHotSpotSection.Count() > 0)
                {
                    foreach (ImageButton hotspotButton in mHotSpotSection)
                    {
                        mVGImageContainer.RemoveView(hotspotButton);
                    }
                }
            }
            catch (Exception e)
            {

            }

        }

        private void enableHotspots(Button selectedHotspot, bool enable)
        {
            if (mHotspotButtons != null)
            {
                foreach (Button hotspotButton in mHotspotButtons)
                {
                    if (enable)
                    {
                        hotspotButton.Enabled = enable;
                    }
                    else
                    {
                        if (!hotspotButton.Equals(selectedHotspot))
                        {
                            hotspotButton.Enabled = enable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a ViewStates value, passed as an int, to each tap button, and restarts its
        /// background fade using the tone of the section found through the index in the button's
        /// Tag.
        /// </summary>
        private void setTapButtonsVisibility(int visibility)
        {
            if (mSectionTapButtons != null)
            {
                foreach (ImageButton tapButton in mSectionTapButtons)
                {
                    int sectionIndex = (int)tapButton.Tag;
                    VisualGuideSectionDTO section = mSections[sectionIndex];
                    tapButton.Visibility = (ViewStates)visibility;
                    if (section != null)
                    {
                        animateTapBtnBackground(tapButton, section.getTone());
                    }
                }
            }
        }

        /// <summary>
        /// The adapter starts with null data and is filled by showHotspots through updateData.
        /// </summary>
        private void initializeHotspotList()
        {
            mHotspotListAdapter = new HotspotListAdapter(mContext, null);
            mHotspotsList.Adapter = mHotspotListAdapter;
            mHotspotsList.ItemClick += MHotspotsList_ItemClick;
        }

        /// <summary>
        /// Opens the dialog for the reference in the tapped row. The row index matches
        /// mHotspotReferences because the adapter was given that list. The matching hotspot button
        /// is found through the reference's first position, whose index in mHotspotPositions is
        /// also its index in mHotspotButtons. Here the row position itself is passed as pos.
        /// </summary>
        private void MHotspotsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var hotspotReference = mHotspotReferences[e.Position];
            var firstPosition = hotspotReference.getParentHotspot().getPositions()[0];
            var hotspotButton = mHotspotButtons[mHotspotPositions.IndexOf(firstPosition)];
            if (!hotspotClick)
            {
                hotspotClick = true;
                showAlertBoxScrap(Activity, hotspotReference.getShortDescription(), hotspotReference.getTitle(), hotspotReference.getReferenceImagePath(), hotspotReference, e.Position, hotspotReference.getParentHotspot().getDisplayID());
            }
        }

        /// <summary>
        /// Runs a 500 ms ARGB colour animation from white to transparent that repeats twice after
        /// its first run, remembers the button in sectionImageButtonGlobal, and puts the white play
        /// image on it.
        /// </summary>
        private void animateTapBtnBackground(ImageButton btn, string tone)
        {
            ValueAnimator colorFade = new ValueAnimator();
            int lightColor = GlobalClass.getColor(mContext, Resource.Color.WHITE);
            int darkColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);

            if (tone.Equals(VisualGuideSectionDTO.TONE_LIGHT))
            {
                lightColor = GlobalClass.getColor(mContext, Resource.Color.WHITE);
                darkColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            }
            sectionImageButtonGlobal = btn;
            colorFade.SetIntValues(lightColor, darkColor);
            colorFade.SetEvaluator(new ArgbEvaluator());
            colorFade.SetDuration(500);
            colorFade.RepeatCount = 2;
            colorFade.Start();
            btn.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.img_play_white));

        }

        /// <summary>
        /// Only the section image's animation set changes state here. After a zoom-in, the full
        /// image is hidden and the section's hotspots appear. After a zoom-out, the feature is
        /// reloaded, which rebuilds the full view and, on the next pre-draw, creates new tap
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
        /// Hides controls that must not be used mid-animation: tap buttons and instructions on
        /// zoom-in; on zoom-out, the zoom-out button, hotspot list, section text and all section
        /// and hotspot buttons.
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
        /// Builds and shows a dialog for one hotspot reference, with its title, HTML description,
        /// optional image and optional link to the detail manual. It adds rows for the other
        /// references in mHotspotReferences that share the same display ID. Its play button starts
        /// or stops reading the title, then the description. The dialog is stored in the shared
        /// builder field, so its handlers and OnStop act on it.
        /// </summary>
        public void showAlertBox(Context context, String msgToDiaplay, String Title, String imagePath, VisualGuideHotspotReferenceDTO hotspotReferenceDTO, int pos, string displayId)
        {
            openAlert = true;
            LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

            View alertLayout = inflater.Inflate(Resource.Layout.tooltip_popup_with_related_warning_indicators_and_images_tablet_with_tts, null);

            builder = new AlertDialog.Builder(context).Create();
            builder.SetCanceledOnTouchOutside(false);
            builder.SetCancelable(false);
            builder.SetView(alertLayout);
            var hotspotReferences = hotspotReferenceDTO.getParentHotspot().getReferences();


            var title = alertLayout.FindViewById<TextView>(Resource.Id.tv_popTitle);
            // When the hotspot has several references, the first one's title heads the dialog
            // instead of the Title argument.
            if (hotspotReferences.Count > 1)
            {
                title.Text = hotspotReferences[0].getTitle();
            }
            else
            {
                title.Text = Title;
            }

            TextView tvDesc = alertLayout.FindViewById<TextView>(Resource.Id.tv_description);
            tvDesc.SetText(Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);


            ImageView imageView = alertLayout.FindViewById<ImageView>(Resource.Id.iv_mainImage);
            // Built before the null check, but only used when imagePath is not null.
            var imagePath1 = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/" + imagePath;

            if (imagePath == null)
            {
                imageView.Visibility = ViewStates.Gone;
            }
            else
            {
                imageView.Visibility = ViewStates.Visible;
                imageView.SetImageURI(GlobalClass.getBitmapfromAssest(Activity, imagePath1));
            }

            ImageView popCancel = alertLayout.FindViewById<ImageView>(Resource.Id.iv_popDeleteOne);
            TextView expandTxt = alertLayout.FindViewById<TextView>(Resource.Id.tv_expandTxt);
            RelativeLayout titleRl = alertLayout.FindViewById<RelativeLayout>(Resource.Id.rlh_titleRl);
            titleRl.SetBackgroundColor(Android.Graphics.Color.ParseColor(GlobalClass.ThemeColor));

            Log.Error("Refernce size", hotspotReferenceDTO.getParentHotspot().getReferences() + "");
            // An empty detail manual ID hides the link to the detail manual.
            if (!hotspotReferenceDTO.getDetailManualID().Equals(""))
            {
                expandTxt.Visibility = ViewStates.Visible;
            }
            else
            {
                expandTxt.Visibility = ViewStates.Gone;
            }

            LinearLayout ll_addingWarning = alertLayout.FindViewById<LinearLayout>(Resource.Id.ll_adding_warnings);
            LayoutInflater warningInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

            // Skips index pos and lists each other reference whose parent display ID equals
            // displayId; each row is inflated without being attached, then added.
            for (int i = 0; i < mHotspotReferences.Count; i++)
            {
                if (i != pos)
                    if (displayId.Equals(mHotspotReferences[i].getParentHotspot().getDisplayID()))
                    {
                        View itemViewWarning = warningInflater.Inflate(Resource.Layout.list_items_related_warnings_indicators_with_images_new_design, ll_addingWarning, false);

                        TextView title1 = itemViewWarning.FindViewById<TextView>(Resource.Id.item_head);
                        title1.Text = mHotspotReferences[i].getTitle();
                        TextView tvDesc1 = itemViewWarning.FindViewById<TextView>(Resource.Id.tv_description);
                        tvDesc1.SetText(Html.FromHtml(mHotspotReferences[i].getShortDescription()), TextView.BufferType.Spannable);

                        TextView expandTxt1 = itemViewWarning.FindViewById<TextView>(Resource.Id.tv_expandTxt);
                        ImageView ll_plus = itemViewWarning.FindViewById<ImageView>(Resource.Id.ivPlay);
                        ll_addingWarning.AddView(itemViewWarning);
                    }
            }

            // Stops any reading first, then opens the detail manual page over this hidden fragment
            // with a back-stack entry, so going back returns here.
            expandTxt.Click += (sender, e) =>
            {

                if (mTTSUtility != null && mReading)
                {
                    mTTSUtility.stopTTS();
                    resetTTSState();
                }

                openAlert = false;
                clickAudio = false;
                builder.Cancel();
                DetailManualFragment detailManualFragment = new DetailManualFragment().newInstance(Java.Lang.Integer.ParseInt(hotspotReferenceDTO.getDetailManualID()), "");
                Activity.SupportFragmentManager.BeginTransaction().Add(Resource.Id.container1, detailManualFragment)
                        .Hide(this).AddToBackStack("warningIndicator").Commit();

            };
            popCancel.Click += (sender, args) =>
            {
                if (mTTSUtility != null && mReading)
                {
                    mTTSUtility.stopTTS();
                    resetTTSState();
                }
                openAlert = false;
                clickAudio = false;
                builder.Cancel();
            };

            ivPlay = alertLayout.FindViewById<ImageView>(Resource.Id.ivPlay);
            ivPlay.Tag = TAG_TTS_START;
            // With the START tag and no reading active, collects the title and description, shows
            // a progress dialog, and creates the speech engine; reading begins in its init
            // callback. Otherwise it stops speech, restores the plain text of the view being read,
            // and resets.
            ivPlay.Click += (s, args) => 
            {
                btnTag = ivPlay.Tag.ToString();
                openAlert = false;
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
                        progressDialog.SetMessage(mContext.GetString(Resource.String.txt_processing));
                        progressDialog.SetCancelable(false);
                        progressDialog.Show();

                        // Kept so the unhighlighted text can be put back when reading is stopped
                        // midway.
                        mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                        ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.pause_bg));
                        // Passes this fragment as all three listeners; onInit or OnInit then calls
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
                    mTTSTextViews[mCurrentTTSIndex].Text = mCurrentText;
                    resetTTSState();
                }
            };

               
            // This overrides the earlier SetCanceledOnTouchOutside(false), so a touch outside the
            // dialog cancels it; cancel and dismiss then reach OnCancel and OnDismiss.
            builder.SetCanceledOnTouchOutside(true);
            builder.SetOnCancelListener(this);
            builder.SetOnDismissListener(this);
                builder.Show();

        }




        /// <summary>
        /// Dialog used by both hotspot entry points: it shows the hotspot's title and optional
        /// image, plus one row per reference of the parent hotspot, each with its own description,
        /// play button and detail-manual link. The top-level description, play icon and link are
        /// hidden. Nothing is shown when the parent hotspot has no references.
        /// </summary>
        public void showAlertBoxScrap(Context context, String msgToDiaplay, String Title, String imagePath, VisualGuideHotspotReferenceDTO hotspotReferenceDTO, int pos, string displayId)
        {

            if (hotspotReferenceDTO.getParentHotspot().getReferences().Count > 0)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

                View alertLayout = inflater.Inflate(Resource.Layout.tooltip_popup_with_related_warning_indicators_and_images_tablet_with_tts_scrap, null);

                builder = new AlertDialog.Builder(context).Create();
                builder.SetCanceledOnTouchOutside(false);
                builder.SetCancelable(false);
                builder.SetView(alertLayout);
                var hotspotReferences = hotspotReferenceDTO.getParentHotspot().getReferences();


                TextView title = alertLayout.FindViewById<TextView>(Resource.Id.tv_popTitle);
                TextView tvDesc = alertLayout.FindViewById<TextView>(Resource.Id.tv_description);

                ImageView imIconAudio = alertLayout.FindViewById<ImageView>(Resource.Id.ivPlay);
                TextView expandTxt = alertLayout.FindViewById<TextView>(Resource.Id.tv_expandTxt);

                tvDesc.Visibility = ViewStates.Gone;
                imIconAudio.Visibility = ViewStates.Gone;
                expandTxt.Visibility = ViewStates.Gone;

                if (hotspotReferences.Count > 1)
                {
                    title.Text = hotspotReferences[0].getTitle();
                }
                else
                {
                    title.Text = Title;
                }


                ImageView imageView = alertLayout.FindViewById<ImageView>(Resource.Id.iv_mainImage);
                var imagePath1 = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/" + imagePath;

                if (imagePath == null)
                {
                    imageView.Visibility = ViewStates.Gone;
                }
                else
                {
                    imageView.Visibility = ViewStates.Visible;
                    imageView.SetAdjustViewBounds(true);
                    imageView.SetScaleType(ImageView.ScaleType.FitXy);
                    imageView.SetImageURI(GlobalClass.getBitmapfromAssest(Activity, imagePath1));
                }

                ImageView popCancel = alertLayout.FindViewById<ImageView>(Resource.Id.iv_popDeleteOne);

                RelativeLayout titleRl = alertLayout.FindViewById<RelativeLayout>(Resource.Id.rlh_titleRl);
                titleRl.SetBackgroundColor(Android.Graphics.Color.ParseColor(GlobalClass.ThemeColor));

                RelativeLayout relatedWarning = alertLayout.FindViewById<RelativeLayout>(Resource.Id.ll_adding_warnings);
                LayoutInflater warningInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

                for (int i = 0; i < hotspotReferences.Count; i++)
                {

                    View itemViewWarning = warningInflater.Inflate(Resource.Layout.list_items_related_warnings_indicators_with_images_new_design_tts_customized, relatedWarning, false);

                    TextView tvTile = itemViewWarning.FindViewById<TextView>(Resource.Id.item_head);
                    tvTile.Text = hotspotReferences[i].getTitle();
                    TextView tvDesc1 = itemViewWarning.FindViewById<TextView>(Resource.Id.tv_description);
                    tvDesc1.SetText(Html.FromHtml(hotspotReferences[i].getShortDescription()), TextView.BufferType.Spannable);
                    tvDesc1.Visibility = ViewStates.Visible;

                    ImageView itemPlay = itemViewWarning.FindViewById<ImageView>(Resource.Id.ivPlay);
                    // The shared ivPlay field points at each row's play button in turn, so after
                    // the loop it holds the last row's button; the click handler below points it
                    // back at its own row.
                    ivPlay = itemPlay;
                    TextView expandTxt1 = itemViewWarning.FindViewById<TextView>(Resource.Id.tv_expandTxt);
                    ivPlay.Tag = TAG_TTS_START;
                    // Declared inside the loop, so each row's handlers capture their own
                    // reference.
                    var itemReference = hotspotReferences[i];
                    if (!itemReference.getDetailManualID().Equals(""))
                    {
                        expandTxt1.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        expandTxt1.Visibility = ViewStates.Gone;
                    }

                    expandTxt1.Click += (object sender, EventArgs e) =>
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
                         DetailManualFragment detailManualFragment = new DetailManualFragment().newInstance(Java.Lang.Integer.ParseInt(itemReference.getDetailManualID()), "");
                         Activity.SupportFragmentManager.BeginTransaction().Add(Resource.Id.container1, detailManualFragment)
                                 .Hide(this).AddToBackStack("warningIndicator").Commit();
                     };

                    // When nothing is playing, ivPlay is set to this row, so icon and tag changes
                    // land on the tapped row. While something plays, ivPlay still points at the
                    // row that started, so a tap on any row stops that reading. Example: row A
                    // plays and row B is tapped; clickAudio is true, speech stops, and A's text
                    // and icon are restored.
                    ivPlay.Click += (s, args) =>
                    {
                        if (!clickAudio)
                        {
                            ivPlay = itemPlay;
                        }
                        btnTag = ivPlay.Tag.ToString();
                        openAlert = false;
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
                                mTTSTextViews.Add(tvTile);
                                mTTSTextViews.Add(tvDesc1);

                                progressDialog = new ProgressDialog(Activity);
                                progressDialog.SetMessage(mContext.GetString(Resource.String.txt_processing));
                                progressDialog.SetCancelable(false);
                                progressDialog.Show();

                                mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                                ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.pause_bg));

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
                    relatedWarning.AddView(itemViewWarning);
                }

                popCancel.Click += (sender, args) =>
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

                // As in showAlertBox, outside touches now cancel the dialog, and cancel and
                // dismiss reach OnCancel and OnDismiss.
                builder.SetCanceledOnTouchOutside(true);
                builder.SetOnCancelListener(this);
                builder.SetOnDismissListener(this);
                builder.Show();
            }
        }


        /// <summary>
        /// Returns playback to idle and the current play button to its start tag and play icon.
        /// mTTSTextViews becomes null; onCompleteOneText checks mReading, which is cleared here,
        /// before it touches that list.
        /// </summary>
        private void resetTTSState()
        {
            mReading = false;
            mTTSPaused = false;

            ivPlay.Tag = TAG_TTS_START;
            ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.play_img));

            mCurrentTTSIndex = 0;
            mTTSTextViews = null;
            clickAudio = false;

        }

        /// <summary>
        /// Sets the toolbar title each time this fragment is shown or hidden, for example when the
        /// detail manual page above it is popped.
        /// </summary>
        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            mContextActivity.getmToolbar().Title = "Visual Guide";
        }

        /// <summary>
        /// Restores the title and resumes any reading that OnStop paused; mReading is left
        /// unchanged.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            mContextActivity.getmToolbar().Title = "Visual Guide";
            isActivityResumed = true;
            if (mTTSUtility != null && mReading)
            {
                mTTSUtility.resumeTTS(mContext,true);
                mTTSPaused = false;
            }
        }
        /// <summary>
        /// Cancels any open hotspot dialog and pauses active reading, marking it paused so OnResume
        /// or startTTSListener can resume it.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            isActivityResumed = false;
            if (builder != null)
                builder.Cancel();
            if ((mTTSUtility != null) && mReading && !mTTSPaused)
            {
                mTTSUtility.pauseTTS(false);
                mTTSPaused = true;
            }
        }

        /// <summary>
        /// Stops and resets whenever an engine exists; mReading is not checked here.
        /// </summary>
        public void stopTTSListener()
        {
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                resetTTSState();
            }
        }

        /// <summary>
        /// Resumes only reading that is active and paused, and only while the fragment is resumed.
        /// </summary>
        public void startTTSListener()
        {
            if ((mTTSUtility != null) && mReading && isActivityResumed && mTTSPaused)
            {
                mTTSUtility.resumeTTS(mContext,false);
                mTTSPaused = false;
            }
        }

        /// <summary>
        /// Pauses active reading and marks it paused so startTTSListener or OnResume can resume it.
        /// </summary>
        public void pauseTTSListener()
        {
            if ((mTTSUtility != null) && mReading)
            {
                mTTSUtility.pauseTTS(true);
                mTTSPaused = true;
            }
        }

        public void onInit(int status)
        {
        }

        /// <summary>
        /// The engine is ready, so the current text view is read; onInit(OperationResult) and
        /// OnInit do the same, so whichever one the utility calls starts reading.
        /// </summary>
        public void onInit(OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// Resets only while the progress dialog is still showing, that is, when the failure comes
        /// before any highlight has arrived.
        /// </summary>
        public void onException(Exception e)
        {
            if ((progressDialog != null) && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
                resetTTSState();
            }
        }

        /// <summary>
        /// Called after each text view has been read: advances to the next view, or after the last
        /// one resets on the UI thread. With title and description, finishing the title moves the
        /// index from 0 to 1 and reads the description; finishing the description resets the play
        /// button.
        /// </summary>
        public void onCompleteOneText()
        {
            if (mReading)
            {
                if ((mCurrentTTSIndex + 1) < mTTSTextViews.Count)
                {
                    mCurrentTTSIndex++;
                    mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                    getTextAndRead();
                }
                else
                {

                    Activity.RunOnUiThread(() => {
                        resetTTSState();
                        clickAudio = false;
                    });
                }
            }
        }
        /// <summary>
        /// Clears the dialog guard, resets playback and closes the progress dialog.
        /// </summary>
        public void onError()
        {
            hotspotClick = false;
            resetTTSState();
            progressDialog.Dismiss();
        }

        /// <summary>
        /// Receives highlighted text for the view being read; the first call also closes the
        /// progress dialog. The span text replaces the view's text on the UI thread, which is why
        /// mCurrentText keeps the plain version.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, Android.Text.ISpannable spanText, TextToSpeechUtility.TTSState ttsState)
        {
            if ((progressDialog != null) && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
            }
            Activity.RunOnUiThread(() =>
            {
                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Android.Graphics.Color color = new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, Resource.Color.YELLOW));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);

                }
            });
        }

        /// <summary>
        /// Passes the view and plain text to read, and whether this is the last view in the list;
        /// index 1 of 2 is the last.
        /// </summary>
        private void getTextAndRead()
        {
            var speechTextSelectionDTO = new SpeechTextSelectionDTO();
            speechTextSelectionDTO.contentView = mTTSTextViews[mCurrentTTSIndex];
            speechTextSelectionDTO.contentText = mCurrentText;
            mTTSUtility.startReadAloudText(speechTextSelectionDTO, mCurrentTTSIndex == (mTTSTextViews.Count - 1));
        }

        public void OnInit([GeneratedEnum] OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// While a section is shown and no zoom is running, starts a zoom-out and returns false.
        /// Returns true at the full view, or while an animation is still running.
        /// </summary>
        public bool onBackPressed()
        {
            if (!mZoomedSection.Equals(FULL_VIEW))
            {
                if (!mZoomOngoing)
                {
                    var currentImageView = zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
                    return false;

                }
                return true;
            }
            return true;
        }
        /// <summary>
        /// Only when the home item exists, shows or hides it and always hides the bookmark item.
        /// </summary>
        public override void showHideHomeVisibility(bool showhide)
        {
            if (mContextActivity.getMenuItemHome() != null)
            {
                mContextActivity.getMenuItemHome().SetVisible(showhide);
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
        /// Cancelling the dialog, by an outside touch or from OnStop, stops speech and resets the
        /// play button.
        /// </summary>
        public void OnCancel(IDialogInterface dialog)
        {
            stopTTSListener();

        }

        /// <summary>
        /// Runs after any dismissal, including one that follows a cancel: clears the dialog flags
        /// so another hotspot can open, and stops speech without resetting the play button.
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
    }
}
