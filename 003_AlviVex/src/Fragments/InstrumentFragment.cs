/*
 * Shows an instrument-cluster image described by a visual-guide JSON file, lets the user zoom into
 * one of its sections and opens a dialog for each numbered hotspot. Creating the view loads the
 * JSON and the full image; a one-time pre-draw callback measures the image and then adds either
 * section tap buttons or the root hotspots. Tapping a section runs zoomSection, and the animation
 * callbacks finish the switch by drawing that section's hotspots or, on zoom-out, reloading the
 * full view from scratch. The zoom target, zoom direction and text-to-speech progress live in
 * fields shared by these callbacks. The hotspot dialog can read its title and description aloud
 * and can open a detail manual fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Android.Content;
using AlviVex.DTO;
using AlviVex.Model;
using AlviVex.Utils;
using AlviVex.Adapter;
using Java.IO;
using AlviVex.Fragments;
using Android.Animation;
using Android.Graphics;
using System.Text;
using Android.Text;
using AlviVex.listeners;
using static AlviVex.Utils.TextToSpeechUtility;
using Android.Text.Style;
using Android.Speech.Tts;
using Android.Text.Method;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics;

namespace AlviVex.Fragments
{
    class InstrumentFragment : BaseFragment, ViewTreeObserver.IOnPreDrawListener, Animation.IAnimationListener, TextToSpeechActionListener, TTSAudioFeedbackListener, SpeechInitListener, ReadAloudListener, TextToSpeech.IOnInitListener, OnBackPressedListener, ValueAnimator.IAnimatorUpdateListener, Android.Content.IDialogInterfaceOnCancelListener, Android.Content.IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Tag value that means no section is zoomed; mZoomedSection holds it whenever the full
        /// image is on screen.
        /// </summary>
        private static string FULL_VIEW = "FULL_VIEW";
        private List<VisualGuideModel> visualGuideModelList;
        private ImageView ivVisual;
        private ListView listView;
        private RelativeLayout mVGImageContainer;
        private ImageView ibZoomOut;
        private bool mZoomOngoing;
        private List<VisualGuideSectionDTO> mSections = null;
        /// <summary>
        /// Tag of the section that is zoomed in, or FULL_VIEW; onBackPressed and the zoom-out
        /// button zoom out of this section.
        /// </summary>
        private string mZoomedSection = FULL_VIEW;
        /// <summary>
        /// Holds the same section tap buttons as mSectionTapButtons; removeSection takes them off
        /// the container but leaves them in this list.
        /// </summary>
        private List<ImageButton> mHotSpotSection = new List<ImageButton>();
        private List<ImageButton> mSectionTapButtons;
        /// <summary>
        /// mSectionImages and mSectionString are filled in step by addSections, so index i in both
        /// refers to the same section; zoomSection relies on this to find the overlay image for a
        /// tag.
        /// </summary>
        private List<ImageView> mSectionImages = new List<ImageView>();
        private List<string> mSectionString = new List<string>();
        private int fullViewWidth;
        private int fullViewHeight;
        private Context mContext;
        private List<VisualGuideHotspotPositionDTO> mHotspotPositions = null;
        private List<Button> mHotspotButtons = new List<Button>();
        private enum ZoomType { ZOOM_OUT, ZOOM_IN };
        private List<VisualGuideHotspotReferenceDTO> mHotspotReferences;
        private HotspotListAdapter mHotspotListAdapter;
        private ListView mHotspotsList;
        private PopupWindow mHotspotDescriptionPopup;
        private VisualGuideFeatureDTO visualguideDTo;
        private TextView tvInstructionText;
        private Animation mScaleOutAnimation;
        private AnimationSet mScaleInAnimationSet;
        /// <summary>
        /// zoomTypeGlobal and zoomSectionGlobal carry the last zoom request into OnAnimationStart
        /// and OnAnimationEnd, which receive only the animation.
        /// </summary>
        ZoomType zoomTypeGlobal;
        private string zoomSectionGlobal;
        private LinearLayout mSectionInfoContainer;
        protected TextView mSectionTitle;
        protected TextView mSectionDescription;
        ProgressDialog progressDialog;
        private static string TAG_TTS_START = "TTS_START";
        private static string TAG_TTS_STOP = "TTS_STOP";
        string textDesc;
        /// <summary>
        /// Text of the text view currently being read; the stop branch of the play button writes it
        /// back to that view, replacing the highlighted spannable.
        /// </summary>
        private string mCurrentText = "";
        private TextToSpeechUtility mTTSUtility;
        /// <summary>
        /// Views read aloud in order, title first and then description; null when no reading is in
        /// progress.
        /// </summary>
        private List<TextView> mTTSTextViews = null;
        private int mCurrentTTSIndex = 0;
        private bool mReading = false;
        /// <summary>
        /// Set when reading is paused by OnStop or pauseTTSListener; startTTSListener resumes only
        /// while this is true.
        /// </summary>
        private bool mTTSPaused = false;
        private ImageView ivPlay;
        private bool isActivityResumed;
        string btnTag;
        AlertDialog builder;
        /// <summary>
        /// Button whose background OnAnimationUpdate recolours; each call to
        /// animateTapBtnBackground overwrites it, so it points at the last button animated.
        /// </summary>
        ImageButton sectionImageButtonGlobal;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        View knowMoreAlert;
        /// <summary>
        /// openAlert and clickAudio track whether a hotspot dialog is open and whether its play
        /// button is in reading state.
        /// </summary>
        public bool openAlert = false;
        public bool clickAudio = false;
        /// <summary>
        /// Set while a hotspot dialog is open so that a second hotspot or list tap does not open
        /// another; OnDismiss and onError clear it.
        /// </summary>
        public bool hotspotClick = false;
        WebView webDesc;
        /// <summary>
        /// Order matters here: the list view must be found before initializeHotspotList, and the
        /// adapter is created after loadJsonFile. This still works because the sections and
        /// hotspots are only drawn later, when OnPreDraw runs after layout.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ViewGroup view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_visualguide, container, false);
            this.mHotspotsList = (ListView)view.FindViewById(Resource.Id.hotspotsList);
            ivVisual = (ImageView)view.FindViewById(Resource.Id.ivVisual);
            mVGImageContainer = (RelativeLayout)view.FindViewById(Resource.Id.vgImageContainer);
            ibZoomOut = (ImageView)view.FindViewById(Resource.Id.ibZoomOut);
            tvInstructionText = (TextView)view.FindViewById(Resource.Id.tvInstructionText);
            mSectionTitle = (TextView)view.FindViewById(Resource.Id.sectionTitle);
            mSectionDescription = (TextView)view.FindViewById(Resource.Id.sectionDescription);
            mSectionInfoContainer = (LinearLayout)view.FindViewById(Resource.Id.sectionInfoContainer);
            // The hotspot buttons and the list adapter are built with this context.
            mContext = Activity;
            mHotspotReferences = new List<VisualGuideHotspotReferenceDTO>();
            // Reads the JSON and starts the full image load. Called on the UI thread, the
            // RunOnUiThread inside it runs at once, so the container is rebuilt before the lines
            // below.
            loadJsonFile();            
            ibZoomOut.Visibility = ViewStates.Invisible;
            initializeHotspotList();
            ibZoomOut.Click += IbZoomOut_Click;
            mZoomOngoing = false;
            // The view always starts unzoomed, even if this fragment instance was showing a
            // section before.
            mZoomedSection = FULL_VIEW;
            tvInstructionText.SetText(Resource.String.VG_Instrument_Info_Text);
            return view;
        }

        /// <summary>
        /// Sets the same toolbar title whether the fragment is being hidden or shown again.
        /// </summary>
        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            if (hidden)
            {
                mContextActivity.getmToolbar().Title = "Visual Guide";
            }
            else
            {
                mContextActivity.getmToolbar().Title = "Visual Guide";
            }
        }
        /// <summary>
        /// Starts zooming out of the section that is on screen. OnAnimationEnd then rebuilds the
        /// full view.
        /// </summary>
        private void IbZoomOut_Click(object sender, EventArgs e)
        {
            zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
        }

        /// <summary>
        /// Zooms between the full image and one section using two animations with the same pivot.
        /// The full image scales by 1/scale, and the section overlay scales between scale and 1
        /// while fading. The tag must match a section in both mSections and mSectionString.
        /// Zoom-out first takes the section tap buttons off the container. Returns the overlay
        /// ImageView so the caller can load the section picture into it.
        /// </summary>
        private View zoomSection(ZoomType zoomType, string zoomSection)
        {
            View selectedSection = null;
            zoomTypeGlobal = zoomType;
            int originalImgWidth = ivVisual.Width;
            int originalImgHeight = ivVisual.Height;
            float startFromX = 0.0f;
            float endAtX = 1.0f;
            VisualGuideSectionDTO visualGuideSectionDTO = null;
            zoomSectionGlobal = zoomSection;
            // Takes the last section whose tag matches; with no match the lookup result stays null
            // and the scale read below fails.
            for (int i = 0; i < mSections.Count; i++)
            {
                if (mSections[i].mTag == zoomSection)
                {
                    visualGuideSectionDTO = mSections[i];
                }
            }

            float scale = visualGuideSectionDTO.getScale();
            float scaleFromX = scale;
            float scaleToX = 1.0f;
            float scaleFromY = 1.0f;

            // Multiplying by the width and dividing by it again cancels out, so for a non-zero
            // width this is 1/scale: a scale of 0.5 makes the full image grow to 2x.
            float imgScale = (1 / scale) * originalImgWidth / originalImgWidth;
            float newImgWidth = scale * originalImgWidth;
            float newImgHeight = scale * originalImgHeight;

            // Section rectangle in pixels. Example: width 1000, left 0.2, scale 0.5 gives a left
            // edge of 200, a width of 500 and a right margin of 1000 - 700 = 300.
            float tapBtnLeftPosition = visualGuideSectionDTO.getLeft() * originalImgWidth;
            float tapBtnRightMargin = originalImgWidth - (tapBtnLeftPosition + newImgWidth);

            float tapBtnTopPosition = visualGuideSectionDTO.getTop() * originalImgHeight;
            float tapBtnBottomMargin = originalImgHeight - (tapBtnTopPosition + newImgHeight);

            float imgX;
            float imgY;
            // The pivot is the section's left margin divided by both margins: 200 / (200 + 300) =
            // 0.4. Scaling about pixel 400 keeps the section in place. The overlay at 0.5 spans
            // 400 - 400*0.5 = 200 to 400 + 600*0.5 = 700, exactly the section. The full image at
            // 2x maps 200..700 to 0..1000. With no margin on either side the pivot is centred.
            if (tapBtnLeftPosition > 0 || tapBtnRightMargin > 0)
            {
                imgX = tapBtnLeftPosition / (tapBtnLeftPosition + tapBtnRightMargin);
            }
            else
            {
                imgX = 0.5f;
            }

            // The vertical pivot is found the same way. Example: height 600, top 0.1 and scale 0.5
            // give 60 / (60 + 240) = 0.2.
            if (tapBtnTopPosition > 0 || tapBtnBottomMargin > 0)
            {
                imgY = tapBtnTopPosition / (tapBtnTopPosition + tapBtnBottomMargin);
            }
            else
            {
                imgY = 0.5f;
            }

            // Smaller sections animate longer, up to 800 ms. Scale 0.5 gives (1 - 0.5) * 2000 =
            // 1000 ms, which is capped to 800; scale 0.8 gives 400 ms.
            int animationDuration = (int)((1 - scaleFromX) * 2000);

            if (animationDuration > 800)
            {
                animationDuration = 800;
            }

            // Zoom-out plays the same motion in reverse. The overlay shrinks from 1 back to the
            // section scale and fades from 1 to 0. The full image shrinks from 1/scale back to 1.
            if (zoomType == ZoomType.ZOOM_OUT)
            {
                float temp = scaleFromX;
                scaleFromX = scaleToX;
                scaleToX = temp;

                temp = scaleFromY;
                scaleFromY = imgScale;
                imgScale = temp;
                startFromX = 1.0f;
                endAtX = 0.0f;
                removeSection();

            }

            // Despite its name, this animation scales the full image, from scaleFromY to imgScale
            // on both axes.
            mScaleOutAnimation = new ScaleAnimation(scaleFromY, imgScale, scaleFromY, imgScale, Dimension.RelativeToSelf, imgX, Dimension.RelativeToSelf, imgY);
            Animation mScaleInAnimation = new ScaleAnimation(scaleFromX, scaleToX, scaleFromX, scaleToX, Dimension.RelativeToSelf, imgX, Dimension.RelativeToSelf, imgY);
            Animation mAlphaInAnimation = new AlphaAnimation(startFromX, endAtX);

            //AnimationSet
            mScaleInAnimationSet = new AnimationSet(false);
            mScaleInAnimationSet.AddAnimation(mScaleInAnimation);
            mScaleInAnimationSet.AddAnimation(mAlphaInAnimation);
            mScaleInAnimationSet.Duration = animationDuration;
            mScaleOutAnimation.Duration = animationDuration;

            //AnimationListener
            mScaleInAnimationSet.SetAnimationListener(this);
            mScaleOutAnimation.SetAnimationListener(this);

            // Finds the overlay image through the parallel tag list; the same tag must have been
            // added by addSections.
            for (int i = 0; i < mSectionString.Count; i++)
            {
                if (mSectionString[i].Equals(zoomSection))
                {
                    selectedSection = mSectionImages[i];
                }
            }
            selectedSection.Visibility = ViewStates.Visible;
            ivVisual.Visibility = ViewStates.Visible;
            selectedSection.StartAnimation(mScaleInAnimationSet);

            // When zoom-out is disabled in the JSON, only the overlay animates and the full image
            // stays at its size.
            if (visualguideDTo.isZoomOutEnabled())
            {
                ivVisual.StartAnimation(mScaleOutAnimation);
            }
            // Cleared in OnAnimationEnd; while it is set, onBackPressed does not start another
            // zoom.
            mZoomOngoing = true;
            return selectedSection;
        }

        /// <summary>
        /// Parses the instrument-cluster feature from the visual-guide JSON file and rebuilds the
        /// full view from it. It runs on creation and again at the end of every zoom-out.
        /// </summary>
        private void loadJsonFile()
        {
            JsonParserBL jsonParserBL = new JsonParserBL(Activity);
            visualguideDTo = jsonParserBL.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + '/' + FrameworkConstants.INSTRUMENT_CLUSTER_INFORMATION_FILE_NAME);
            Activity.RunOnUiThread(() =>
            {

                initializeFullView(visualguideDTo);
         }
        );
        }

        /// <summary>
        /// For each section, adds an invisible full-size overlay ImageView and a tap button placed
        /// by the section's fractional rectangle. The positions use the sizes measured in
        /// OnPreDraw, so it must run after that measurement. An empty list adds nothing.
        /// </summary>
        private void addSections(List<VisualGuideSectionDTO> mSections)
        {

            if (mSections.Count != 0)
            {
                // The tracking lists are rebuilt from empty so their indexes match mSections again
                // after a reload.
                mSectionTapButtons = new List<ImageButton>();
                mSectionString.Clear();
                mSectionImages.Clear();
                mHotSpotSection.Clear();
                for (int i = 0; i < mSections.Count; i++)
                {
                    VisualGuideSectionDTO section = mSections[i];
                    ImageView sectionImg = new ImageView(Activity);
                    sectionImg.Visibility = ViewStates.Invisible;
                    sectionImg.SetAdjustViewBounds(true);
                    sectionImg.SetScaleType(ImageView.ScaleType.FitXy);
                    RelativeLayout.LayoutParams rlSectionImg = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent,
                        RelativeLayout.LayoutParams.MatchParent);
                    // Index 1 puts the overlay directly above ivVisual, which initializeFullView
                    // added as the only child. The zoomed picture therefore covers the full image
                    // but stays under the buttons added later.
                    mVGImageContainer.AddView(sectionImg, 1, rlSectionImg);
                    mSectionString.Add(section.mTag);
                    mSectionImages.Add(sectionImg);

                    VisualGuideTapButtonDTO tapButton = section.getTapButtonInfo();
                    // Fractions of the measured image, rounded down. Example: width 0.25 and left
                    // 0.1 on a 1000 px image give a 250 px button 100 px from the left.
                    int tapBtnWidth = (int)Math.Floor(tapButton.getWidth() * fullViewWidth);
                    int tapBtnHeight = (int)Math.Floor(tapButton.getHeight() * fullViewHeight);
                    int marginLeft = (int)Math.Floor(tapButton.getLeft() * fullViewWidth);
                    int marginTop = (int)Math.Floor(tapButton.getTop() * fullViewHeight);
                    RelativeLayout.LayoutParams rlTapButton = new RelativeLayout.LayoutParams(tapBtnWidth, tapBtnHeight);
                    rlTapButton.SetMargins(marginLeft, marginTop, 0, 0);

                    // Create BUTTON
                    ImageButton sectionViewTapBtn = new ImageButton(Activity);
                    sectionViewTapBtn.SetBackgroundResource(Resource.Drawable.bg_vg_section);
                    if (section.getTone().Equals(VisualGuideSectionDTO.TONE_DARK))
                    {
                        sectionViewTapBtn.SetAlpha(1);
                    }
                    else
                    {
                        sectionViewTapBtn.SetAlpha(1);
                    }
                    sectionViewTapBtn.SetPadding(0, 0, 0, 0);
                    sectionViewTapBtn.SetTag(sectionImg.Id, section.mTag);
                    // The plain tag holds the section's index in mSections;
                    // setTapButtonsVisibility casts it back to look up the section tone.
                    sectionViewTapBtn.Tag = i;
                    mHotSpotSection.Add(sectionViewTapBtn);
                    // Tapping takes all section buttons off the container, records the section as
                    // zoomed and starts the zoom-in. The section's own image file is then loaded
                    // into the returned overlay.
                    sectionViewTapBtn.Click += (b, c) =>
                    {
                        removeSection();
                        mZoomedSection = section.mTag;
                        View imageview = zoomSection(ZoomType.ZOOM_IN, section.mTag);
                        String url = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + '/' + section.mImageAssetName;
                        var photoUri = new File(url);
                        Square.Picasso.Picasso.With(Activity).Load(photoUri)
                                       .Into((ImageView)imageview);
                    };
                    mVGImageContainer.AddView(sectionViewTapBtn, rlTapButton);
                    mSectionTapButtons.Add(sectionViewTapBtn);
                }
            }
        }
        private void getChildOfContainer()
        {
            for (int i = 0; i < mVGImageContainer.ChildCount; i++)
            {
                View mChild = mVGImageContainer.GetChildAt(i);

            }
        }
        /// <summary>
        /// Clears the container, loads the full image file into ivVisual and adds it back as the
        /// first child. It then waits for the next pre-draw, because the view sizes are needed to
        /// place buttons.
        /// </summary>
        private void initializeFullView(VisualGuideFeatureDTO visualguideDTo)
        {
            mVGImageContainer.RemoveAllViews();
            string url = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + visualguideDTo.getFullViewImagePath();
            var photoUri = new File(url);
            Square.Picasso.Picasso.With(Activity).Load(photoUri)
                           .Into(ivVisual);
            mVGImageContainer.AddView(ivVisual);
            ViewTreeObserver vto = ivVisual.ViewTreeObserver;
            vto.AddOnPreDrawListener(this);
            // Stored before the pre-draw callback reads it.
            mSections = visualguideDTo.getSections();
        }

        /// <summary>
        /// Runs once per initializeFullView, because it removes itself first. The measured size
        /// becomes the reference for section buttons. With no sections, the root hotspots are drawn
        /// at once. Returning true lets the frame draw.
        /// </summary>
        public bool OnPreDraw()
        {
            ivVisual.ViewTreeObserver.RemoveOnPreDrawListener(this);
            fullViewWidth = ivVisual.Width;
            fullViewHeight = ivVisual.Height;
            if (mSections.Count > 0)
            {
                addSections(mSections);
            }
            else
            {
                this.showHotspots(null);
            }
            return true;
        }

        public void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

        }


        /// <summary>
        /// Places numbered hotspot buttons for a section tag, or for the image root when the tag is
        /// null, and fills the hotspot list. A section with no hotspots shows its title and HTML
        /// description instead.
        /// </summary>
        private void showHotspots(string sectionTag)
        {
            if (sectionTag != null)
            {
                // Clears the previous section's hotspot buttons and the section tap buttons before
                // the new section's buttons are added.
                removeHotspots();
                removeSection();
                
                foreach (VisualGuideSectionDTO visualGuideSectionDTOCheck in mSections)
                {
                    if (visualGuideSectionDTOCheck.mTag.Equals(sectionTag))
                    {
                        if (sectionTag != null)
                        {
                            mHotspotPositions = visualGuideSectionDTOCheck.getAllHotspotPositions();
                            mHotspotReferences = visualGuideSectionDTOCheck.getAllHotspotReferences();
                        }
                        else
                        {
                            mHotspotPositions = visualguideDTo.getAllRootHotspotPositions();
                            mHotspotReferences = visualguideDTo.getAllRootHotspotReferences();
                        }

                        mHotspotButtons.Clear();

                        if (mHotspotPositions.Count() > 0)
                        {
                            int imageWidth = ivVisual.Width;
                            int imageHeight = ivVisual.Height;
                            foreach (VisualGuideHotspotPositionDTO hotspotPosition in mHotspotPositions)
                            {
                                // Each button is a square one tenth of the image width, centred on
                                // the hotspot point. Example: width 1000, height 600 and point
                                // (0.3, 0.5) give a 100 px button with margins 300 - 50 = 250 and
                                // 300 - 50 = 250.
                                int btnHeight = (int)Math.Floor(0.1 * imageWidth);
                                int left = (int)(Math.Floor((double)hotspotPosition.getLeft() * imageWidth) - (btnHeight / 2));
                                int top = (int)(Math.Floor((double)hotspotPosition.getTop() * imageHeight) - (btnHeight / 2));
                                RelativeLayout.LayoutParams rlButton = new RelativeLayout.LayoutParams(btnHeight, btnHeight);
                                rlButton.SetMargins(left, top, 0, 0);
                                // create a new button
                                Button hotspotButton = new Button(mContext);
                                hotspotButton.SetBackgroundResource(Resource.Drawable.bg_vg_invisible_button);
                                hotspotButton.Gravity = GravityFlags.Center;
                                ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.TextOrange_Normal);
                                // The button text is parsed as a 1-based number and used to index
                                // the references, so display IDs must be numeric and follow the
                                // order of the references. 0 is clamped to the first entry.
                                hotspotButton.Click +=  (b, c) =>
                                {
                                    string hotspotNumber = hotspotButton.Text;
                                    int pos = System.Int32.Parse(hotspotNumber);
                                    pos = pos - 1;
                                    if (pos < 0)
                                    {
                                        pos = 0;
                                    }
                                    var hotspot = mHotspotReferences[pos];
                                    if (hotspotClick == false)
                                    {
                                        hotspotClick = true;
                                        showAlertBox(Activity, hotspot.getShortDescription(), hotspot.getTitle(), hotspot.getReferenceImagePath(), hotspot);
                                    }
                                };
                                mHotspotButtons.Add(hotspotButton);
                                mVGImageContainer.AddView(hotspotButton, rlButton);
                                hotspotButton.Text = hotspotPosition.getParentHotspot().getDisplayID();
                            }
                            mHotspotsList.Visibility = ViewStates.Visible;
                            // The list shows the same references the buttons index, so a list
                            // position and a button number - 1 refer to the same hotspot.
                            mHotspotListAdapter.updateData(mHotspotReferences);
                        }
                        else if (sectionTag != null)
                        {
                            mSectionTitle.Text = visualGuideSectionDTOCheck.mTitle;
                            mSectionDescription.SetText(Android.Text.Html.FromHtml(visualGuideSectionDTOCheck.mDescription), TextView.BufferType.Spannable);
                            mSectionDescription.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                            mHotspotsList.Visibility = ViewStates.Gone;
                            tvInstructionText.Visibility = ViewStates.Gone;
                            mSectionInfoContainer.Visibility = ViewStates.Visible;
                        }
                    }

                }
            }
            // Root hotspots for the unzoomed image, drawn from OnPreDraw when the guide has no
            // sections.
            if (sectionTag == null)
            {
                mHotspotPositions = visualguideDTo.getAllRootHotspotPositions();

                mHotspotReferences = visualguideDTo.getAllRootHotspotReferences();
                if (mHotspotPositions.Count() > 0)
                {
                    int imageWidth = ivVisual.Width;
                    int imageHeight = ivVisual.Height;
                    foreach (VisualGuideHotspotPositionDTO hotspotPosition in mHotspotPositions)
                    {
                        int btnHeight = (int)Math.Floor(0.1 * imageWidth);
                        int left = (int)(Math.Floor((double)hotspotPosition.getLeft() * imageWidth) - (btnHeight / 2));
                        int top = (int)(Math.Floor((double)hotspotPosition.getTop() * imageHeight) - (btnHeight / 2));
                        RelativeLayout.LayoutParams rlButton = new RelativeLayout.LayoutParams(btnHeight, btnHeight);
                        rlButton.SetMargins(left, top, 0, 0);
                        // create a new button
                        Button hotspotButton = new Button(mContext);
                        hotspotButton.SetBackgroundResource(Resource.Drawable.bg_vg_invisible_button);
                        hotspotButton.Gravity = GravityFlags.Center;
                        ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.TextOrange_Normal);
                        hotspotButton.Click += (b, c) =>
                        {
                            string hotspotNumber = hotspotButton.Text;
                            int pos = System.Int32.Parse(hotspotNumber);
                            pos = pos - 1;
                            if (pos < 0)
                            {
                                pos = 0;
                            }
                            var hotspot = mHotspotReferences[pos];
                            if (hotspotClick == false)
                            {
                                hotspotClick = true;
                                showAlertBox(Activity, hotspot.getShortDescription(), hotspot.getTitle(), hotspot.getReferenceImagePath(), hotspot);
                            }
                        };
                        mHotspotButtons.Add(hotspotButton);
                        // Inserted at index 1, above ivVisual; sizes and click handling match the
                        // section branch above.
                        mVGImageContainer.AddView(hotspotButton, 1, rlButton);
                        hotspotButton.SetTag(hotspotButton.Id, hotspotPosition.ToString());
                        hotspotButton.Text = hotspotPosition.getParentHotspot().getDisplayID();
                    }

                    mHotspotListAdapter.updateData(mHotspotReferences);
                    ivVisual.Visibility = ViewStates.Visible;
                    tvInstructionText.Visibility = ViewStates.Gone;
                    mHotspotsList.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Takes the current hotspot buttons off the container; any failure during removal is
        /// caught and dropped.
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
        /// Takes the section tap buttons off the container, catching any failure. The list keeps
        /// them, and OnAnimationStart removes them again on zoom-out.
        /// </summary>
        private void removeSection()
        {
            try
            {
                if (mHotSpotSection != null && mHotSpotSection.Count() > 0)
                {
                    foreach (ImageButton selSection in mHotSpotSection)
                    {
                        mVGImageContainer.RemoveView(selSection);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enabling turns on every hotspot. Disabling turns off all of them except selectedHotspot.
        /// </summary>
        private void enableHotspots(Button selectedHotspot, bool enable)
        {
            if (mHotspotButtons != null)
            {
                foreach (Button hotspot in mHotspotButtons)
                {
                    if (enable)
                    {
                        hotspot.Enabled = enable;
                    }
                    else
                    {
                        if (!hotspot.Equals(selectedHotspot))
                        {
                            hotspot.Enabled = enable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The int is cast back to ViewStates. Each button's tag index selects its section so the
        /// background flash can use the section tone.
        /// </summary>
        private void setTapButtonsVisibility(int visibility)
        {
            if (mSectionTapButtons != null)
            {
                foreach (ImageButton btn in mSectionTapButtons)
                {
                    VisualGuideSectionDTO sectionDTO = mSections[(int)(btn.Tag)];
                    btn.Visibility = (ViewStates)visibility;
                    if (sectionDTO != null)
                    {
                        animateTapBtnBackground(btn, sectionDTO.getTone());
                    }
                }
            }
        }

        private void initializeHotspotList()
        {
            mHotspotListAdapter = new HotspotListAdapter(mContext, null);
            mHotspotsList.Adapter = mHotspotListAdapter;
            mHotspotsList.ItemClick += MHotspotsList_ItemClick;
        }

        /// <summary>
        /// The row position indexes mHotspotReferences, the list last passed to the adapter. The
        /// same guard as the buttons stops a second dialog.
        /// </summary>
        private void MHotspotsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            VisualGuideHotspotReferenceDTO hotspotReferenceDTO = mHotspotReferences[e.Position];
            VisualGuideHotspotPositionDTO selectedHotspotPosition = hotspotReferenceDTO.getParentHotspot().getPositions()[0];
            Button selHot = mHotspotButtons[mHotspotPositions.IndexOf(selectedHotspotPosition)];

            if (hotspotClick == false)
            {
                hotspotClick = true;
                showAlertBox(Activity, hotspotReferenceDTO.getShortDescription(), hotspotReferenceDTO.getTitle(), hotspotReferenceDTO.getReferenceImagePath(), hotspotReferenceDTO);
            }
        }

        /// <summary>
        /// Flashes the button background from white to transparent. The animation lasts 500 ms and
        /// repeats twice in reverse, so it goes white, clear, white, clear over 1.5 s. The tap icon
        /// is then set as the button image.
        /// </summary>
        private void animateTapBtnBackground(ImageButton btn, string tone)
        {

            int startColor = GlobalClass.getColor(mContext, Resource.Color.white);
            int endColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);

            if (tone.Equals(VisualGuideSectionDTO.TONE_LIGHT))
            {
                startColor = GlobalClass.getColor(mContext, Resource.Color.white);
                endColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            }
            sectionImageButtonGlobal = btn;
            var valueAnimator = ObjectAnimator.OfInt(btn, "backgroundColor", new int[] { startColor, endColor });
            valueAnimator.SetIntValues(new int[] { startColor, endColor });
            valueAnimator.SetEvaluator(new ArgbEvaluator());
            valueAnimator.AddUpdateListener(this);
            valueAnimator.SetDuration(500);
            valueAnimator.RepeatCount = (2);
            valueAnimator.RepeatMode = (ValueAnimatorRepeatMode.Reverse);
            valueAnimator.Start();
            btn.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.tap_icon));

        }


        /// <summary>
        /// Only the overlay set's end counts; the full image's animation is ignored because it may
        /// not run. Zoom-in finishes by hiding the full image and drawing the section's hotspots.
        /// Zoom-out resets to FULL_VIEW and reloads the JSON, which clears the container and
        /// rebuilds buttons on the next pre-draw.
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
        /// At zoom-in start the section buttons and instructions go away. At zoom-out start the
        /// zoom-out button, hotspot list and section text are hidden, and the section's buttons are
        /// removed.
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
        /// Builds and shows the hotspot dialog. The message appears as HTML both in a WebView and
        /// in a text view. The reference image is shown only when a path is given. A link to the
        /// detail manual appears only for a non-empty manual ID. Closing, cancelling or dismissing
        /// the dialog stops any reading.
        /// </summary>
        public void showAlertBox(Context context, string msgToDiaplay, string Title, string imagePath, VisualGuideHotspotReferenceDTO hotspotReferenceDTO)
        {
            openAlert = true;
            LayoutInflater li = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            knowMoreAlert = li.Inflate(Resource.Layout.layout_instrument_knowmore, null);
            builder = new AlertDialog.Builder(context).Create();
            builder.SetCanceledOnTouchOutside(false);
            builder.SetCancelable(false);
            builder.SetView(knowMoreAlert);
            TextView title = knowMoreAlert.FindViewById<TextView>(Resource.Id.tvHotSpotReferenceTitle);
            title.Text = Title;
            textDesc = msgToDiaplay;
            TextView tvDesc = knowMoreAlert.FindViewById<TextView>(Resource.Id.tvHotSpotReferenceDescription);
            webDesc = knowMoreAlert.FindViewById<WebView>(Resource.Id.webHotspot);
            webDesc.LoadDataWithBaseURL("", msgToDiaplay, "text/html", "utf-8", null);
            webDesc.SetBackgroundColor(Color.Transparent);
            tvDesc.SetText(Android.Text.Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);
            ImageView itemImage = knowMoreAlert.FindViewById<ImageView>(Resource.Id.ivHotSpotReferenceImage);
            // The path is built before the null check; for a null imagePath it is not used.
            string url = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/" + imagePath;
            if (imagePath == null)
            {
                itemImage.Visibility = ViewStates.Gone;
            }
            else
            {
                itemImage.Visibility = ViewStates.Visible;
                itemImage.SetAdjustViewBounds(true);
                itemImage.SetScaleType(ImageView.ScaleType.FitXy);
                itemImage.SetImageURI(GlobalClass.getBitmapfromAssest(Activity, url));
            }
            ImageView ivGoBack = knowMoreAlert.FindViewById<ImageView>(Resource.Id.ivHotspotClose);
            TextView tvKnowMore = knowMoreAlert.FindViewById<TextView>(Resource.Id.tvHotspotKnowMore);
            RelativeLayout hotspotHead = knowMoreAlert.FindViewById<RelativeLayout>(Resource.Id.hotspotHead);
            hotspotHead.SetBackgroundColor(Android.Graphics.Color.ParseColor(GlobalClass.ThemeColor));
            
            if(!hotspotReferenceDTO.getDetailManualID().Equals(""))
            {
                tvKnowMore.Visibility = ViewStates.Visible;
            }
            else
            {
                tvKnowMore.Visibility = ViewStates.Gone;
            }
            // Stops reading, closes the dialog and adds the detail manual fragment over this one,
            // hidden, on the back stack. The manual ID must parse as an integer.
            tvKnowMore.Click += (b, c) =>
            {
                if (mTTSUtility != null && mReading)
                {
                    mTTSUtility.stopTTS();
                    resetTTSState();
                }
                openAlert = false;
                clickAudio = false;
                builder.Cancel();
                DetailManualFragment detailManualFragment = new DetailManualFragment().newInstance(System.Int32.Parse(hotspotReferenceDTO.getDetailManualID()), "");
                Activity.SupportFragmentManager.BeginTransaction().Add(Resource.Id.screen_area, detailManualFragment).Hide(this).AddToBackStack("Warning And Inidcator").Commit();
            };
            ivGoBack.Click += delegate (object sender, EventArgs e)
            {
                if (mTTSUtility != null && mReading)
                {
                    mTTSUtility.stopTTS();
                    resetTTSState();
                }
                openAlert = false;
                clickAudio = false;
                webDesc.SetBackgroundColor(Color.Transparent);
                builder.Cancel();
            };
            // The tag records the play button's state: TAG_TTS_START when idle and TAG_TTS_STOP
            // while reading.
            ivPlay = knowMoreAlert.FindViewById<ImageView>(Resource.Id.ivPlay);
            ivPlay.Tag = (Java.Lang.Object)TAG_TTS_START;
            // When idle, this sets up reading of the title and then the description. It shows a
            // loading dialog until the first highlight arrives and creates the speech utility with
            // this fragment as its listeners. Reading starts from the init callback.
            ivPlay.Click += (b, c) =>
            {
                btnTag = (string)ivPlay.Tag;
                if (clickAudio == false)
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
                        progressDialog.SetMessage(mContext.GetString(Resource.String.VG_Instrument_Loading_Text));
                        progressDialog.SetCancelable(false);
                        progressDialog.Show();
                        webDesc.SetBackgroundColor(Color.Yellow);
                        mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                        ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.dw_tts_pause));
                        mTTSUtility = TextToSpeechUtility.newInstance(Activity, this, this, this);
                        mReading = true;
                        ivPlay.Tag = (Java.Lang.Object)TAG_TTS_STOP;
                    }
                }
                    else
                    {
                        clickAudio = false;
                        mTTSUtility.stopTTS();
                        mTTSTextViews[mCurrentTTSIndex].Text = mCurrentText;
                        webDesc.SetBackgroundColor(Color.Transparent);
                        resetTTSState();
                    }
                };
            builder.SetCanceledOnTouchOutside(true);
            builder.SetOnCancelListener(this);
            builder.SetOnDismissListener(this);
            builder.Show();
        }

        /// <summary>
        /// Returns reading to idle: the play icon and tag come back, and the index and view list
        /// are cleared. webDesc is null until the first dialog exists; the catch covers that case.
        /// </summary>
        private void resetTTSState()
        {
            mReading = false;
            mTTSPaused = false;
            ivPlay.Tag = (Java.Lang.Object)TAG_TTS_START;
            ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.dw_tts_play));
            mCurrentTTSIndex = 0;
            mTTSTextViews = null;
            clickAudio = false;
            try
            {
                webDesc.SetBackgroundColor(Color.Transparent);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Resumes reading that OnStop paused. OnResume passes true, startTTSListener passes false.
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
            if (knowMoreAlert != null)
            {
                var p = knowMoreAlert.RootView;
            }
        }
        /// <summary>
        /// Leaving the screen cancels any open dialog and pauses reading that is still in progress.
        /// The pause is recorded so it happens only once.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            isActivityResumed = false;
            if (builder != null)
            {
                builder.Cancel();
            }
            if (mTTSUtility != null && mReading && mTTSPaused == false)
            {
                mTTSUtility.pauseTTS(false);
                mTTSPaused = true;
            }
            try
            {
                webDesc.SetBackgroundColor(Color.Transparent);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Called when the dialog is cancelled; stops speech and resets the reading state.
        /// </summary>
        public void stopTTSListener()
        {
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                try
                {
                webDesc.SetBackgroundColor(Color.Transparent);
                }
                catch
                {

                }
                resetTTSState();
            }
        }

        /// <summary>
        /// Resumes only if reading was paused and the fragment is resumed.
        /// </summary>
        public void startTTSListener()
        {
            if (mTTSUtility != null && mReading && isActivityResumed && mTTSPaused == true)
            {
                mTTSUtility.resumeTTS(mContext, false);
                mTTSPaused = false;
            }
        }

        public void pauseTTSListener()
        {
            if (mTTSUtility != null && mReading)
            {
                mTTSUtility.pauseTTS(true);
                mTTSPaused = true;
            }
        }

        public void onInit(int status)
        {
        }

        /// <summary>
        /// Init callbacks from the speech utility. Both this and OnInit start reading the current
        /// view once the engine is ready; the int overload does nothing.
        /// </summary>
        public void onInit(OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// An exception is handled only while the loading dialog is still up, that is, before the
        /// first highlight; it then resets reading.
        /// </summary>
        public void onException(Exception e)
        {
            if (progressDialog != null)
            {
                if (progressDialog.IsShowing)
                {
                    progressDialog.Dismiss();
                    try
                {
                        webDesc.SetBackgroundColor(Color.Transparent);
                    }
                    catch
                    {

                    }
                    resetTTSState();
                }
            }
        }

        /// <summary>
        /// Moves to the next view when one finishes. With the title at 0 and the description at 1:
        /// finishing 0 reads 1, and finishing 1 resets on the UI thread.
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
                    Activity.RunOnUiThread(() =>
                    {
                        resetTTSState();
                        clickAudio = false;
                    });
                }
            }
        }

        /// <summary>
        /// Clears the dialog guard so another hotspot can be opened. progressDialog is expected to
        /// exist here.
        /// </summary>
        public void onError()
        {
            hotspotClick = false;
            resetTTSState();
            progressDialog.Dismiss();
            try
            {
                webDesc.SetBackgroundColor(Color.Transparent);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The first highlight update closes the loading dialog. Each update puts the highlighted
        /// spannable from the speech utility into the view being read.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, ISpannable spanText, TTSState ttsState)
        {
            if (progressDialog != null)
            {
                if (progressDialog.IsShowing)
                {
                    progressDialog.Dismiss();
                }
            }
            Activity.RunOnUiThread(() =>
            {
                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Color color = new Color(ContextCompat.GetColor(Activity, Resource.Color.yelloww));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);
                }

            });
        }

        /// <summary>
        /// Reads the current view's text. The flag tells the utility when this is the last view in
        /// the list.
        /// </summary>
        private void getTextAndRead()
        {
            SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
            speechTextSelectionDTO.contentView = mTTSTextViews[mCurrentTTSIndex];
            speechTextSelectionDTO.contentText = mCurrentText;
            this.mTTSUtility.startReadAloudText(speechTextSelectionDTO, mCurrentTTSIndex == (mTTSTextViews.Count - 1));
        }

        public void OnInit([GeneratedEnum] OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// When a section is zoomed and no animation is running, this starts the zoom-out and
        /// returns false. It returns true in every other case.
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
                    return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Only the home item follows showhide; the bookmark item is always hidden here.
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
        /// Runs for each frame of the tap-button flash. The red channel rises with the fraction: at
        /// 0.5 it is 115, giving (115, 230, 230).
        /// </summary>
        public void OnAnimationUpdate(ValueAnimator animation)
        {
            Color color = new Color((int)(animation.AnimatedFraction * 230), 230, 230);
            sectionImageButtonGlobal.SetBackgroundColor(color);
        }

        public void OnCancel(IDialogInterface dialog)
        {
            stopTTSListener();
        }

        /// <summary>
        /// Clears the dialog flags and stops speech. Unlike OnCancel, the reading state here is
        /// left as it is.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            clickAudio = false;
            hotspotClick = false;
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                try
                {
                    webDesc.SetBackgroundColor(Color.Transparent);
                }
                catch
                {

                }
            }
        }
    }
}
