/*
 * Shows an interactive visual guide: a full-view image loaded from device storage with tappable
 * section buttons or numbered hotspot buttons laid over it. Each overlay is positioned by
 * multiplying the data object's fractional coordinates by the image size measured in the pre-draw
 * pass. Tapping a section runs a scale and fade zoom. When the animation ends, that section's
 * hotspots or its description appear. Tapping a hotspot or a list row opens a dialog that can read
 * its text aloud through the text-to-speech utility or open a detail manual page. Zoom state is
 * shared between zoomSection and the animation callbacks. The back key zooms out before leaving.
 */
using System;
using System.Collections.Generic;
using AlviVex.Model;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using AlviVex.Adapter;
using AlviVex.DTO;
using AlviVex.Utils;
using static AlviVex.Utils.TextToSpeechUtility;
using String = System.String;
using Math = System.Math;
using Square.Picasso;
using Java.IO;
using System.Linq;
using AlviVex.listeners;
using AlviVex.business.common;

namespace AlviVex.Fragments
{
    /// <summary>
    /// The fragment registers itself as the listener for pre-draw, view animation, text-to-speech,
    /// dialog cancel and dismiss, and key events, so those callbacks all arrive on the members
    /// below.
    /// </summary>
    public class VisualGuideFeatureFragment : BaseFragment,  ViewTreeObserver.IOnPreDrawListener, Animation.IAnimationListener, TextToSpeechActionListener, TTSAudioFeedbackListener, SpeechInitListener, AlviVex.listeners.ReadAloudListener, TextToSpeech.IOnInitListener, AlviVex.listeners.OnBackPressedListener, ValueAnimator.IAnimatorUpdateListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener, View.IOnKeyListener
    {
        List<VisualGuideModel> visualGuideModelList;
        ImageView ivVisual;
        ListView listView;
        /// <summary>
        /// Container stacking ivVisual, the per-section image views, the section tap buttons and
        /// the hotspot buttons; initializeFullView empties it and puts ivVisual back as the first
        /// child.
        /// </summary>
        RelativeLayout mVGImageContainer;
        ImageView ibZoomOut;
        /// <summary>
        /// True from the start of a zoom until the scale-in set ends in OnAnimationEnd; while it is
        /// set, the back handlers do not start another zoom.
        /// </summary>
        bool mZoomOngoing;
        /// <summary>
        /// Taken from the feature data in initializeFullView; loadtagValues overwrites every mTag
        /// with "i" plus its index, so tags are unique.
        /// </summary>
        List<VisualGuideSectionDTO> mSections;
        /// <summary>
        /// Tap buttons in section order; each button's Tag holds its index into mSections.
        /// </summary>
        List<ImageButton> mSectionTapButtons;

        /// <summary>
        /// Sentinel stored in mZoomedSection when no section is zoomed in.
        /// </summary>
        private static string FULL_VIEW = "FULL_VIEW";
        private static string KEY_VG_FEATURE_DTO = "vg_feature_dto";
        List<Button> mHotspotButtons = new List<Button>();

        private int fullViewWidth;
        private int fullViewHeight;
        private Context mContext;
        private string mZoomedSection = FULL_VIEW;
        /// <summary>
        /// Positions of the hotspot buttons currently shown. A button's click takes its displayed
        /// number minus one as an index into mHotspotReferences, so both lists must be in
        /// display-number order.
        /// </summary>
        List<VisualGuideHotspotPositionDTO> mHotspotPositions;
        private List<VisualGuideHotspotReferenceDTO> mHotspotReferences;
        private HotspotListAdapter mHotspotListAdapter;
        private ListView mHotspotsList;
        private PopupWindow mHotspotDescriptionPopup;
        VisualGuideFeatureDTO visualguideDTo;
        VisualGuideFeatureDTO mVGFeatureInfo;
        TextView tvInstructionText;
        /// <summary>
        /// Scales ivVisual during a zoom. OnAnimationStart and OnAnimationEnd ignore it and react
        /// only to mScaleInAnimationSet, which has the same duration.
        /// </summary>
        Animation mScaleOutAnimation;
        AnimationSet mScaleInAnimationSet;
        private List<ImageButton> mHotSpotSection = new List<ImageButton>();

        /// <summary>
        /// Holds the type and tag of the last zoomSection call, so the animation callbacks know
        /// what to do when the zoom finishes.
        /// </summary>
        ZoomType zoomTypeGlobal;
        string zoomSectionGlobal;
        enum ZoomType
        {
            ZOOM_OUT,
            ZOOM_IN
        }

        /// <summary>
        /// Parallel lists filled in addSections: the image view for section i and its tag.
        /// zoomSection finds a section's image by matching its tag in mSectionString.
        /// </summary>
        List<ImageView> mSectionImages;
        List<string> mSectionString;
        
        private LinearLayout mSectionInfoContainer;
        protected TextView mSectionTitle;
        protected TextView mSectionDescription;
        ProgressDialog progressDialog;
        String textDesc;
        TextToSpeechUtility mTTSUtility;
        /// <summary>
        /// Text views read aloud in order (title, then description). mCurrentTTSIndex points at the
        /// one being read.
        /// </summary>
        List<TextView> mTTSTextViews;
        int mCurrentTTSIndex;
        /// <summary>
        /// Plain text of the view being read. putAnimationToUI replaces the view's text with a
        /// highlighted span, and stopping restores it from here.
        /// </summary>
        private string mCurrentText = "";
        bool mReading;
        /// <summary>
        /// Set when reading is paused by OnStop or pauseTTSListener. It keeps OnStop from pausing
        /// twice and tells startTTSListener to resume.
        /// </summary>
        bool mTTSPaused = false;
        ImageView ivPlay;
        private bool isActivityResumed;
        /// <summary>
        /// Values kept in ivPlay.Tag; they decide whether a tap on the speaker icon starts reading.
        /// </summary>
        private  string TAG_TTS_START = "TTS_START";
        private string TAG_TTS_STOP = "TTS_STOP";
        string btnTag;

        AlertDialog builder;
        String name;
        ImageButton sectionImageButtonGlobal;
        private View knowMoreAlert;        
        public bool openAlert = false;
        /// <summary>
        /// True while a read-aloud started from the dialog is active. A tap on ivPlay while it is
        /// set stops reading instead of starting it.
        /// </summary>
        public bool clickAudio = false;
        private VehicleDataManagerBL mVehicleDataManagerBL;
        bool screenStorage;
        /// <summary>
        /// Guard that lets only one hotspot dialog open at a time. It is set before showAlertBox
        /// and cleared by the dialog's close and more actions, by dismiss and by a TTS error.
        /// </summary>
        public bool hotspotClick = false;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            // The arguments are the ones written by newInstance: the serialized feature and its
            // title under "name".
            if (Arguments != null)
            {
                mVGFeatureInfo = (VisualGuideFeatureDTO)Arguments.GetSerializable(KEY_VG_FEATURE_DTO);
                name = Arguments.GetString("name"); 
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ViewGroup view;

            if (name!="" || name != null)
            {
               
                name = name.ToUpper();
            }
            else
            {
                name = name.ToUpper().Trim();
            }
            // Titles are compared after upper-casing, so "Storage" or "stowage" also select the
            // alternate layout fragment_visual_guide2.
            if (name.Equals("STORAGE") || name.Equals("STOWAGE"))
            {

                screenStorage = true;
                view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_visual_guide2, container, false);

            }
            else
            {
                screenStorage = false;
                view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_visual_guide, container, false);
            }
            mHotspotsList = view.FindViewById<ListView>(Resource.Id.lvhotspots);
			ivVisual = view.FindViewById<ImageView>(Resource.Id.ivVisual);
			mVGImageContainer = view.FindViewById<RelativeLayout>(Resource.Id.visual_guide_image_container);
			ibZoomOut = view.FindViewById<ImageView>(Resource.Id.ibZoomOut);
			tvInstructionText = view.FindViewById<TextView>(Resource.Id.tv_instruction_text);
			mSectionTitle = view.FindViewById<TextView>(Resource.Id.tv_title);
			mSectionDescription = view.FindViewById<TextView>(Resource.Id.tv_description);
			mSectionInfoContainer = view.FindViewById<LinearLayout>(Resource.Id.scrollvew);
            // mContext must be assigned before initializeHotspotList and before any hotspot button
            // is created, because both use it.
            mContext = Activity;
            mHotspotReferences = new List<VisualGuideHotspotReferenceDTO>();
            // The full view is built only after the container and ivVisual have been found. The
            // section buttons themselves are added later, in OnPreDraw, once ivVisual has a size.
            loadJsonFile();
            
            // The zoom-out button stays hidden until a zoom-in animation finishes.
            ibZoomOut.Visibility = ViewStates.Invisible;
            // The adapter must exist before OnPreDraw can call showHotspots, which pushes
            // references into it. OnPreDraw runs at the first draw, after this method returns.
            initializeHotspotList();
            ibZoomOut.Click += IbZoomOut_Click;
            mZoomOngoing = false;
			mZoomedSection = FULL_VIEW;
            tvInstructionText.SetText(Resource.String.visual_touch);
			return view;
        }

        /// <summary>
        /// Zooms out of whichever section is currently recorded in mZoomedSection.
        /// </summary>
        private void IbZoomOut_Click(object sender, System.EventArgs e)
        {
			zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
        }

        /// <summary>
        /// Sets the toolbar title again whenever the fragment is hidden or shown, for example when
        /// the detail manual fragment is added with Hide(this) and later popped.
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
        /// Builds and starts the paired zoom animations: the section image scales and fades over
        /// ivVisual, and ivVisual scales the other way when the feature allows it. Example with a
        /// 1000x800 view and a section of scale 0.5, left 0.25, top 0.1: zoom area 500x400 at
        /// (250,80), pivot X 250/(250+250)=0.5, pivot Y 80/(80+320)=0.2, ivVisual scale factor
        /// 1000/0.5/1000=2, duration min((1-0.5)*2000, 800)=800 ms. Returns the section's image
        /// view.
        /// </summary>
        View zoomSection(ZoomType zoomType, string zoomSection)
        {
            View zoomView = null;
            zoomTypeGlobal = zoomType;
            int originalViewWidth = ivVisual.Width;
            int originalViewHeight = ivVisual.Height;
            float eventualZoomOffsetX = 1;
            float startAlpha = 0.0f;
            float endAlpha = 1.0f;
            VisualGuideSectionDTO section = null;
            zoomSectionGlobal = zoomSection; 

            // The tag must match a section: if none matches, section stays null and getScale
            // throws. If several matched, the last one would win.
            for (int i = 0; i < mSections.Count; i++)
            {
                if (mSections[i].mTag == zoomSection)
                {
                    section = mSections[i];
                }
            }
        
            float scale = section.getScale();
            float startScaleX = scale;
            float endScaleX = 1;
            // eventualZoomWidth is the factor 1/scale by which the full image is enlarged, so the
            // section area fills the view.
            float zoomWidth = originalViewWidth / scale;
            float eventualZoomWidth = (zoomWidth / originalViewWidth);
            float zoomAreaWidth = scale * originalViewWidth;
            float zoomAreaHeight = scale * originalViewHeight;
            float zoomAreaLeft = section.getLeft() * originalViewWidth;
            float zoomAreaRight = originalViewWidth - (zoomAreaLeft + zoomAreaWidth);
            float zoomAreaTop = section.getTop() * originalViewHeight;
            float zoomAreaBottom = originalViewHeight - (zoomAreaTop + zoomAreaHeight);
            float eventualZoomPivotX;
            // The pivot is the share of free space to the left of (or above) the zoom area, so an
            // area flush with the left edge pivots at 0 and one flush right pivots at 1. When the
            // area spans the full width, both sides are 0 and 0.5 avoids dividing by zero.
            if (zoomAreaLeft > 0 || zoomAreaRight > 0)
            {
                eventualZoomPivotX = zoomAreaLeft / (zoomAreaLeft + zoomAreaRight);
            }
            else
            {
                eventualZoomPivotX = 0.5f;
            }
            float eventualZoomPivotY;
            if (zoomAreaTop > 0 || zoomAreaBottom > 0)
            {
                eventualZoomPivotY = zoomAreaTop / (zoomAreaTop + zoomAreaBottom);
            }
            else
            {
                eventualZoomPivotY = 0.5f;
            }

            // Small zooms are quick: scale 0.9 gives 200 ms, and any scale of 0.6 or less is
            // capped at 800 ms.
            float animationDuration = ((1.0f - startScaleX) * 2000);
            if (animationDuration > 800)
            {
                animationDuration = 800;
            }

            // Zooming out swaps start and end for both scales and the alpha, so the animation runs
            // the zoom-in backwards, and the tap buttons are taken off first.
            if (zoomType == ZoomType.ZOOM_OUT)
            {
                float temp0 = startScaleX;
                startScaleX = endScaleX;
                endScaleX = temp0;
                temp0 = eventualZoomOffsetX;
                eventualZoomOffsetX = eventualZoomWidth;
                eventualZoomWidth = temp0;
                startAlpha = 1.0f;
                endAlpha = 0.0f;
                removeSection();
            }

            mScaleOutAnimation = new ScaleAnimation(eventualZoomOffsetX, eventualZoomWidth, eventualZoomOffsetX, eventualZoomWidth, Dimension.RelativeToSelf, eventualZoomPivotX, Dimension.RelativeToSelf, eventualZoomPivotY);
            ScaleAnimation ScaleInAnimation = new ScaleAnimation(startScaleX, endScaleX, startScaleX, endScaleX, Dimension.RelativeToSelf, eventualZoomPivotX, Dimension.RelativeToSelf, eventualZoomPivotY);
            AlphaAnimation alphaAnimaion = new AlphaAnimation(startAlpha, endAlpha);
            mScaleInAnimationSet = new AnimationSet(false);
            mScaleInAnimationSet.AddAnimation(ScaleInAnimation);
            mScaleInAnimationSet.AddAnimation(alphaAnimaion);
            mScaleInAnimationSet.Duration = (long)(animationDuration);
            mScaleOutAnimation.Duration = (long)(animationDuration);

            mScaleInAnimationSet.SetAnimationListener(this);
            mScaleOutAnimation.SetAnimationListener(this);
            // Same precondition as above: zoomView stays null if the tag is not found, and the
            // next line would throw.
            for (int i = 0; i < mSectionString.Count; i++)
            {
                if (mSectionString[i].Equals(zoomSection))
                {
                    zoomView = mSectionImages[i];
                }
            }
            zoomView.Visibility = ViewStates.Visible;
            ivVisual.Visibility = ViewStates.Visible;
            zoomView.StartAnimation(mScaleInAnimationSet);
            // Without zoom-out enabled, only the section layer animates, over an unmoving full
            // image.
            if (mVGFeatureInfo.isZoomOutEnabled())
            {
				ivVisual.StartAnimation(mScaleOutAnimation);
            }
            // Cleared again in OnAnimationEnd when the scale-in set finishes.
            mZoomOngoing = true;
			return zoomView;
        }
       

        /// <summary>
        /// Rebuilds the full view from mVGFeatureInfo. It is also called after a zoom-out ends, to
        /// recreate the container and its section buttons from scratch.
        /// </summary>
        private void loadJsonFile()
        {
            JsonParserBL _JsonParserBL = new JsonParserBL(Activity);
            initializeFullView(visualguideDTo);
        }

        /// <summary>
        /// For each section, adds a hidden full-size image view that zoomSection later animates,
        /// plus a tap button whose size and margins are fractions of fullViewWidth and
        /// fullViewHeight measured in OnPreDraw. Example: width 0.2 on a 1080 px view gives
        /// floor(216)=216 px. An empty list adds nothing and leaves the lists from earlier calls in
        /// place.
        /// </summary>
        void addSections(List<VisualGuideSectionDTO> mSections)
        {
            if (mSections.Count != 0)
            {
                mSectionTapButtons = new List<ImageButton>();
                mSectionImages = new List<ImageView>();
                mSectionString = new List<string>();
                mHotSpotSection.Clear();

                for (int i = 0; i < mSections.Count; i++)
                {
                    VisualGuideSectionDTO section = mSections[i];
                    ImageView sectionImageView = new ImageView(Activity);
                    sectionImageView.Visibility = ViewStates.Invisible;
                    sectionImageView.SetAdjustViewBounds(true);
                    sectionImageView.SetScaleType(ImageView.ScaleType.FitXy);

                    RelativeLayout.LayoutParams sectionImageViewLayoutParams =
                            new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.FillParent, RelativeLayout.LayoutParams.FillParent);
                    // Inserting at index 1 keeps every section image directly above ivVisual and
                    // below all buttons; each later insert pushes the earlier images up by one.
                    mVGImageContainer.AddView(sectionImageView, 1, sectionImageViewLayoutParams);
                    mSectionString.Add(section.mTag);
                    mSectionImages.Add(sectionImageView);

                    VisualGuideTapButtonDTO tapButtonInfo = section.getTapButtonInfo();

                    int tapButtonWidth = (int)(Math.Floor((tapButtonInfo.getWidth() * fullViewWidth)));
                    int tapButtonHeight = (int)(Math.Floor((tapButtonInfo.getHeight() * fullViewHeight)));
                    int tapButtonLeft = (int)(Math.Floor(tapButtonInfo.getLeft() * fullViewWidth));
                    int tapButtonTop = (int)(Math.Floor(tapButtonInfo.getTop() * fullViewHeight));

                    RelativeLayout.LayoutParams tapButtonLayoutParams = new RelativeLayout.LayoutParams(tapButtonWidth, tapButtonHeight);
                    tapButtonLayoutParams.SetMargins(tapButtonLeft, tapButtonTop, 0, 0);

                    ImageButton tapButton = new ImageButton(Activity);
                    tapButton.SetBackgroundResource(Resource.Drawable.circle_arealines_handler);
                    if (section.getTone().Equals(VisualGuideSectionDTO.TONE_DARK))
                    {
                        tapButton.SetAlpha(1);
                    }
                    else
                    {
                        tapButton.SetAlpha(1);
                    }
                    tapButton.SetPadding(0, 0, 0, 0);
                    tapButton.SetTag(sectionImageView.Id, section.mTag);
                    // This index is what onFeaturePageSelected and setTapButtonsVisibility use to
                    // look the section back up in mSections.
                    tapButton.Tag = i;
                    mHotSpotSection.Add(tapButton);

                    // On tap, the section buttons are removed, the section is recorded as zoomed,
                    // the zoom-in starts and Picasso loads the section image from storage into the
                    // animated view. The load may finish while the animation is already running.
                    tapButton.Click += (object sender, System.EventArgs e) =>
                    {
                        removeSection();                       
                        mZoomedSection = section.mTag;
                        View zoomedSectionImageView = zoomSection(ZoomType.ZOOM_IN, section.mTag);
                        string path = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + section.mImageAssetName;
                        Java.IO.File file = new Java.IO.File(path);
                        Picasso.With(Activity).Load(file).Into((ImageView)zoomedSectionImageView);
                    };
                    mVGImageContainer.AddView(tapButton, tapButtonLayoutParams);
                    mSectionTapButtons.Add(tapButton);
                }
            }
        }

		void getChildOfContainer()
		{
			for (int i = 0; i < mVGImageContainer.ChildCount; i++)
			{
				View view = mVGImageContainer.GetChildAt(i);
			}
		}

        /// <summary>
        /// Factory that stores the feature DTO and its title as arguments. OnCreate reads them
        /// back, and OnCreateView uses the title to choose the layout.
        /// </summary>
        public static VisualGuideFeatureFragment newInstance(VisualGuideFeatureDTO vgFeatureDTO)
        {
            VisualGuideFeatureFragment fragment = new VisualGuideFeatureFragment();
 
            Bundle args = new Bundle();
            args.PutSerializable(KEY_VG_FEATURE_DTO, vgFeatureDTO);

            args.PutString("name", vgFeatureDTO.getTitle());
            fragment.Arguments = args;
            return fragment;
        }
        /// <summary>
        /// Replays the tap-button background animation for every section button, looking each
        /// section up through the index in the button's Tag.
        /// </summary>
        public void onFeaturePageSelected()
        {
            if (mSections != null && mSections.Count > 0)
            {
                if (mSectionTapButtons != null && mSectionTapButtons.Count > 0)
                {
                    foreach (ImageButton tapButton in mSectionTapButtons)
                    {
                        VisualGuideSectionDTO sectionInfo = mSections[(int)tapButton.Tag];
                        if (sectionInfo != null)
                        {
                            animateTapBtnBackground(tapButton, sectionInfo.getTone());
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Empties the container, loads the full image from storage into ivVisual, puts ivVisual
		/// back as the container's first child and registers for the next pre-draw, so OnPreDraw
		/// can place overlays once the real size is known.
		/// </summary>
		void initializeFullView(VisualGuideFeatureDTO visualguideDTo)
		{
			mVGImageContainer.RemoveAllViews();

            string path= FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + mVGFeatureInfo.getFullViewImagePath();
            
            Java.IO.File file = new Java.IO.File(path);

            Picasso.With(Activity).Load(file).Into(ivVisual);

			mVGImageContainer.AddView(ivVisual);

			ViewTreeObserver viewTreeObserver = ivVisual.ViewTreeObserver;
			viewTreeObserver.AddOnPreDrawListener(this);
			mSections = mVGFeatureInfo.getSections();
			loadtagValues();
		}

		/// <summary>
		/// Tags are assigned by position, so tap buttons, section images and hotspot lookups all
		/// agree on them, whatever tags the data carried.
		/// </summary>
		void loadtagValues()
		{
			for (int i = 0; i < mSections.Count; i++)
			{
				mSections[i].mTag = "i" + i;
			}
		}

		/// <summary>
		/// Unregisters first, so the layout work runs once per initializeFullView. Returning true
		/// lets the pending draw go ahead. A feature without sections shows its root hotspots
		/// directly on the full image.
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
                showHotspots(null);
            }
            return true;
        }

        public void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)            
        {

        } 

		/// <summary>
		/// Two modes. A section tag clears the current buttons and shows that section's hotspots,
		/// or, if the section has none, its title and HTML description. A null tag shows the
		/// feature's root hotspots on the full image.
		/// </summary>
		void showHotspots(string sectionTag)
		{
			if (sectionTag != null)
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
							mHotspotPositions = mVGFeatureInfo.getAllRootHotspotPositions();
							mHotspotReferences = mVGFeatureInfo.getAllRootHotspotReferences();
						}

						mHotspotButtons.Clear();
						if (mHotspotPositions.Count() > 0)
						{
							int width = ivVisual.Width;
							int height = ivVisual.Height;

							foreach (VisualGuideHotspotPositionDTO hotspot in mHotspotPositions)
							{
								// Each hotspot button is a square with a side of 10% of the image
								// width, centred on its point. Example: width 1000, height 800,
								// point (0.3, 0.5) gives side 100 and margins left 300-50=250, top
								// 400-50=350.
								int testHotspotWidth = (int)Math.Floor((0.1 * width));
								int testHotspotLeft = (int)(Math.Floor(hotspot.getLeft() * width) - (testHotspotWidth / 2));
								int testHotspotTop = (int)(Math.Floor(hotspot.getTop() * height) - (testHotspotWidth / 2));
								RelativeLayout.LayoutParams testHotspotLayoutParams = new RelativeLayout.LayoutParams(testHotspotWidth, testHotspotWidth);
								testHotspotLayoutParams.SetMargins(testHotspotLeft, testHotspotTop, 0, 0);

								Button hotspotButton = new Button(mContext);
								hotspotButton.SetBackgroundResource(Resource.Drawable.hotspot_icon);
								hotspotButton.Gravity = GravityFlags.Center;												
								ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.HotspotTextStyle);

								// Display IDs are read back from the button text at click time and
								// taken as one-based. A text of "3" opens reference index 2, and
								// "0" is clamped to 0. A non-numeric display ID would make
								// ParseInt throw.
								hotspotButton.Click += (object sender, System.EventArgs e) =>
								{
									string btnTag = hotspotButton.Text.ToString();
									int btnTagId = Java.Lang.Integer.ParseInt(btnTag);
									btnTagId--;
									if (btnTagId < 0)
									{
										btnTagId = 0;
									}
									VisualGuideHotspotReferenceDTO hotspotInformation = mHotspotReferences[btnTagId];
									
									if (!hotspotClick)
									{
										hotspotClick = true;
										showAlertBox(this.Activity, hotspotInformation.getShortDescription(), hotspotInformation.getTitle(), hotspotInformation.getReferenceImagePath(), hotspotInformation);

									}
								};

								mHotspotButtons.Add(hotspotButton);
								mVGImageContainer.AddView(hotspotButton, testHotspotLayoutParams);
								// The text is set after the click handler is attached. The handler
								// reads it only when clicked, so it sees this value.
								hotspotButton.Text = hotspot.getParentHotspot().getDisplayID();
							}
							mHotspotsList.Visibility = ViewStates.Visible;
							// The list beside the image is refilled so that its rows line up with
							// the references used by the buttons.
							mHotspotListAdapter.updateData(mHotspotReferences);
						}
						else if (sectionTag != null)
						{
							// A section with no hotspot positions shows an info panel in place of
							// the hotspot list and the instruction text.
							mSectionTitle.Text = section.mTitle;
                            mSectionDescription.SetText(Html.FromHtml(section.mDescription), TextView.BufferType.Spannable);
                            mSectionDescription.SetTextSize(ComplexUnitType.Sp, 18f);
                            mHotspotsList.Visibility = ViewStates.Gone;
							tvInstructionText.Visibility = ViewStates.Gone;
							mSectionInfoContainer.Visibility = ViewStates.Visible;
						}
					}
				}
			}
			if (sectionTag == null)
			{

				mHotspotPositions = mVGFeatureInfo.getAllRootHotspotPositions();
				mHotspotReferences = mVGFeatureInfo.getAllRootHotspotReferences();
				mHotspotButtons.Clear();
				if (mHotspotPositions.Count() > 0)
				{
					int width = ivVisual.Width;
					int height = ivVisual.Height;

					foreach (VisualGuideHotspotPositionDTO hotspot in mHotspotPositions)
					{
						int testHotspotWidth = (int)Math.Floor((0.1 * width));
						int testHotspotLeft = (int)(Math.Floor(hotspot.getLeft() * width) - (testHotspotWidth / 2));
						int testHotspotTop = (int)(Math.Floor(hotspot.getTop() * height) - (testHotspotWidth / 2));
						RelativeLayout.LayoutParams testHotspotLayoutParams = new RelativeLayout.LayoutParams(testHotspotWidth, testHotspotWidth);
						testHotspotLayoutParams.SetMargins(testHotspotLeft, testHotspotTop, 0, 0);

						Button hotspotButton = new Button(mContext);
						hotspotButton.SetBackgroundResource(Resource.Drawable.hotspot_icon);
						hotspotButton.Gravity = GravityFlags.Center;
						ResourceCompat.setTextApperence(mContext, hotspotButton, Resource.Style.HotspotTextStyle);

                        hotspotButton.Click += (object sender, System.EventArgs e) =>
                        {
                            string btnTag = hotspotButton.Text.ToString();
                            int btnTagId = Java.Lang.Integer.ParseInt(btnTag);
                            btnTagId--;
                            if (btnTagId < 0)
                            {
                                btnTagId = 0;
                            }
                            VisualGuideHotspotReferenceDTO hotspotInformation = mHotspotReferences[btnTagId];
                            
                            if (!hotspotClick)
                            {
                                hotspotClick = true;
                                showAlertBox(this.Activity, hotspotInformation.getShortDescription(), hotspotInformation.getTitle(), hotspotInformation.getReferenceImagePath(), hotspotInformation);

                            }
                        };

						mHotspotButtons.Add(hotspotButton);
						// In root mode the buttons are inserted at index 1, just above ivVisual,
						// instead of being appended on top as in section mode.
						mVGImageContainer.AddView(hotspotButton, 1, testHotspotLayoutParams);
						hotspotButton.SetTag(hotspotButton.Id, hotspot.ToString());
						hotspotButton.Text = hotspot.getParentHotspot().getDisplayID();
					}

					mHotspotListAdapter.updateData(mHotspotReferences);
					ivVisual.Visibility = ViewStates.Visible;
					tvInstructionText.Visibility = ViewStates.Gone;
					mHotspotsList.Visibility = ViewStates.Visible;

				}
			}
		}

        /// <summary>
        /// Takes the hotspot buttons out of the container but leaves the list itself alone.
        /// showHotspots clears the list before refilling it. Exceptions from view removal are
        /// swallowed.
        /// </summary>
        void removeHotspots()
        {
            try
            {
                if (mHotspotButtons != null && mHotspotButtons.Count() > 0)
                {
                    foreach (Button btnHotspot in mHotspotButtons)
                    {
                        mVGImageContainer.RemoveView(btnHotspot);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Takes the section tap buttons out of the container. The list is kept, and addSections
        /// clears it on the next rebuild.
        /// </summary>
        void removeSection()
        {
            try
            {
                if (mHotSpotSection != null && mHotSpotSection.Count() > 0)
                {
                    foreach (ImageButton btnImageSection in mHotSpotSection)
                    {
                        mVGImageContainer.RemoveView(btnImageSection);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        } 

		/// <summary>
		/// With enable true, every hotspot button is enabled. With false, every button except
		/// selectedHotspot is disabled.
		/// </summary>
		void enableHotspots(Button selectedHotspot, bool enable)
		{
			if (mHotspotButtons != null)
			{
				foreach (Button hotspotButton in mHotspotButtons)
				{
					if (enable)
						hotspotButton.Enabled = enable;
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
		/// The int is cast straight to ViewStates, so callers pass a ViewStates value converted to
		/// int.
		/// </summary>
		void setTapButtonsVisibility(int visibility)
		{
			if (mSectionTapButtons != null)
			{
				foreach (ImageButton tapButton in mSectionTapButtons)
				{
                    VisualGuideSectionDTO sectionInfo = mSections[(int)tapButton.Tag];
					tapButton.Visibility = (ViewStates)visibility;
					if (sectionInfo != null)
					{
                        animateTapBtnBackground(tapButton, sectionInfo.getTone());
					}
				}
			}
		}

		/// <summary>
		/// The adapter starts without data and is filled later by updateData in showHotspots.
		/// </summary>
		void initializeHotspotList()
		{
			mHotspotListAdapter = new HotspotListAdapter(mContext, null);
			mHotspotsList.Adapter = mHotspotListAdapter;
			mHotspotsList.ItemClick += MHotspotsList_ItemClick;;
		}

        /// <summary>
        /// The row position indexes mHotspotReferences directly, so the list must show the
        /// references in that same order. The same hotspotClick guard as the buttons stops a second
        /// dialog.
        /// </summary>
        void MHotspotsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            VisualGuideHotspotReferenceDTO hotspotInformation = mHotspotReferences[e.Position];
            VisualGuideHotspotPositionDTO hotspotPosition = hotspotInformation.getParentHotspot().getPositions()[0];
            Button selectedHotspot = mHotspotButtons[mHotspotPositions.IndexOf(hotspotPosition)];
            if (!hotspotClick)
            {
                hotspotClick = true;
                showAlertBox(this.Activity, hotspotInformation.getShortDescription(), hotspotInformation.getTitle(), hotspotInformation.getReferenceImagePath(), hotspotInformation);
            }

        }
        /// <summary>
        /// Both tones animate from gainsboro to transparent over 500 ms. A RepeatCount of 2 means
        /// it plays three times, 1.5 s in all.
        /// </summary>
        void animateTapBtnBackground(ImageButton btn, String tone)
        {

            ValueAnimator colorAnimation = new ValueAnimator();
            int fromColor = GlobalClass.getColor(mContext, Resource.Color.gainsboro);
            int toColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            if (tone.Equals(VisualGuideSectionDTO.TONE_LIGHT))
            {
                fromColor = GlobalClass.getColor(mContext, Resource.Color.gainsboro);
                toColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
            }
            colorAnimation.SetIntValues(fromColor, toColor);
            colorAnimation.SetEvaluator(new ArgbEvaluator());
            colorAnimation.SetDuration(500);
            colorAnimation.RepeatCount = 2;
            colorAnimation.Start();
        }

		/// <summary>
		/// When the zoom-in finishes, the full image is hidden and the section's hotspots are
		/// shown. When a zoom-out finishes, the state goes back to FULL_VIEW and loadJsonFile
		/// rebuilds the container, which re-adds the section buttons on the next pre-draw.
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
		/// At the start of a zoom-in, the section buttons and the instruction are hidden. At the
		/// start of a zoom-out, the zoom-out button, hotspot list and info panel are hidden, and
		/// the section and hotspot buttons are removed.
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
        /// Builds the hotspot dialog from a layout: title, HTML description, optional image, a
        /// speaker button for read-aloud and a "more" link. getDetailManualID must not be null,
        /// because Equals is called on it.
        /// </summary>
        public void showAlertBox(Context context, String msgToDiaplay, String Title, string imagePath, VisualGuideHotspotReferenceDTO hotspotReferenceDTO)
        {
            openAlert = true;
            LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            knowMoreAlert = layoutInflater.Inflate(Resource.Layout.visual_guide_popup_layout, null);
            builder = new AlertDialog.Builder(context).Create();
            builder.SetCanceledOnTouchOutside(false);
            builder.SetCancelable(false);
            builder.SetView(knowMoreAlert);
            TextView title = knowMoreAlert.FindViewById<TextView>(Resource.Id.title);
            title.Text = Title;

            // Html.FromHtml treats plain newlines as whitespace, so they become <br> to keep the
            // line breaks.
            msgToDiaplay = msgToDiaplay.Replace("\n", "<br>");
            textDesc = msgToDiaplay;
            TextView tvDesc = knowMoreAlert.FindViewById<TextView>(Resource.Id.message);
            tvDesc.SetText(Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);

            ImageView im = knowMoreAlert.FindViewById<ImageView>(Resource.Id.imageView);

            string completeImagefilePath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/" + imagePath;

            // A null imagePath hides the image view. Otherwise the file is resolved under the
            // package folder and shown stretched to the view bounds.
            if (imagePath == null)
            {
                im.Visibility = ViewStates.Gone;
            }
            else
            {
                im.Visibility = ViewStates.Visible;
                im.SetAdjustViewBounds(true);
                im.SetScaleType(ImageView.ScaleType.FitXy);
                im.SetImageURI(GlobalClass.getBitmapfromAssest(this.Activity, completeImagefilePath));
            }

            ImageView imageViewClose = knowMoreAlert.FindViewById<ImageView>(Resource.Id.imageclose);
            TextView tvmore = knowMoreAlert.FindViewById<TextView>(Resource.Id.tvmore);
            RelativeLayout relMain = knowMoreAlert.FindViewById<RelativeLayout>(Resource.Id.relMain1);
            relMain.SetBackgroundColor(Color.ParseColor(GlobalClass.ThemeColor));
            if (!hotspotReferenceDTO.getDetailManualID().Equals(""))
            {
                tvmore.Visibility = ViewStates.Visible;
            }
            else
            {
                tvmore.Visibility = ViewStates.Gone;
            }

            // Stops any reading, closes the dialog and adds the detail manual fragment into frame1
            // over this one. Hiding this fragment and adding to the back stack lets back return
            // here. The ID must parse as an integer.
            tvmore.Click += (object sender, EventArgs e) =>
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
                DetailManualFragment fragment_VGdetailed = new DetailManualFragment().newInstance(Java.Lang.Integer.ParseInt(hotspotReferenceDTO.getDetailManualID()), "");

                Activity.SupportFragmentManager.BeginTransaction().Add(Resource.Id.frame1, fragment_VGdetailed).Hide(this).AddToBackStack("Warning And Inidcator").Commit();
            };
            imageViewClose.Click += (object sender, EventArgs e) =>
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
            ivPlay = knowMoreAlert.FindViewById<ImageView>(Resource.Id.ivPlay);
            ivPlay.Tag = TAG_TTS_START;
            // On the first tap, the title and description are queued, a progress dialog is shown
            // and the TTS utility is created with this fragment as its listeners. Reading begins
            // later, in the OnInit callback, through getTextAndRead. A tap while reading stops it
            // and restores the current view's unhighlighted text.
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
                        progressDialog = new ProgressDialog(Activity);
                        progressDialog.SetMessage(mContext.GetString(Resource.String.loading_text_to_speech));
                        progressDialog.SetCancelable(false);
                        progressDialog.Show();
                        mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
                        ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.close_mute));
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


            // Replaces the touch-outside setting made at the start of this method.
            builder.SetCanceledOnTouchOutside(true);
            builder.SetOnCancelListener(this);
            builder.SetOnDismissListener(this);
            builder.Show();
        }

        /// <summary>
        /// ivPlay is assigned only in showAlertBox, so this must run only after a dialog has been
        /// built. It puts the speaker button and every reading flag back to idle.
        /// </summary>
        private void resetTTSState()
        {
            clickAudio = false;
            mReading = false;
            mTTSPaused = false;
            ivPlay.Tag = TAG_TTS_START;
            ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.speaker_small));
            mCurrentTTSIndex = 0;
            mTTSTextViews.Clear();
        }

        /// <summary>
        /// Resumes reading paused by OnStop. Giving the root view focus and a key listener lets
        /// OnKey see the back key.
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
            if(knowMoreAlert!=null)
            {
                View v = knowMoreAlert.RootView;
            }
            View.RequestFocus();
            View.SetOnKeyListener(this);
        }
        /// <summary>
        /// Cancels any dialog built by showAlertBox and pauses active reading that is not already
        /// paused. OnResume resumes it.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();            
            isActivityResumed = false;
            if (builder != null)
            {
                builder.Cancel();
            }
            if (mTTSUtility != null && mReading && !mTTSPaused)
            {
                mTTSUtility.pauseTTS(false);
                mTTSPaused = true;
            }

        }

        public void stopTTSListener()
        {
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                resetTTSState();
            }
        }

        /// <summary>
        /// Resumes reading only when the fragment is resumed and reading was paused.
        /// </summary>
        public void startTTSListener()
        {
            if (mTTSUtility != null && mReading)
            {
                if (isActivityResumed)
                {
                    if (mTTSPaused)
                    {
                        mTTSUtility.resumeTTS(mContext,false);
                        mTTSPaused = false;
                    }
                }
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
        /// The TTS engine is ready, so reading of the first queued view starts.
        /// </summary>
        public void onInit(Android.Speech.Tts.OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// Errors are only acted on while the progress dialog is still showing, that is, before any
        /// text has started playing.
        /// </summary>
        public void onException(global::System.Exception e)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
                resetTTSState();
            }
        }

        /// <summary>
        /// Moves to the next queued view or finishes. With two views, completing index 0 gives
        /// 0+1&lt;2, so index 1 is read. Completing index 1 fails the test and the state is reset
        /// on the UI thread, because the reset changes views.
        /// </summary>
        public void onCompleteOneText()
        {
            if (mReading)
            {
                if (mCurrentTTSIndex + 1 < mTTSTextViews.Count)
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
        /// Assumes progressDialog exists, which holds once reading was started from the dialog's
        /// speaker button.
        /// </summary>
        public void onError()
        {
            hotspotClick = false;
            resetTTSState();
            progressDialog.Dismiss();
        }

        /// <summary>
        /// Closes the loading dialog once playback reports progress, then puts the highlighted span
        /// into the view being read, on the UI thread.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, ISpannable spanText, TTSState ttsState)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();                   
            }
            Activity.RunOnUiThread(() =>
            {

                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Color fontSelectionColor = new Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, Resource.Color.manual_special));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);                   
                    

                }
            });
        }

        /// <summary>
        /// The second argument tells the utility whether this view is the last one queued.
        /// </summary>
        void getTextAndRead()
        {
            SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
            speechTextSelectionDTO.contentView = mTTSTextViews[mCurrentTTSIndex];
            speechTextSelectionDTO.contentText = mCurrentText;
            mTTSUtility.startReadAloudText(speechTextSelectionDTO, mCurrentTTSIndex == (mTTSTextViews.Count - 1));
        }

        public void OnInit([GeneratedEnum] OperationResult status)
        {
            getTextAndRead();
        }

        /// <summary>
        /// When zoomed in and idle, it starts a zoom-out and returns false. In full view, or while
        /// an animation runs, it returns true.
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
        /// The bookmark item is always hidden here. Only the home item follows showhide.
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
        /// The red channel follows the animated fraction while green and blue stay at 230; a
        /// fraction of 0.5 gives (115, 230, 230).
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
        /// Clears the dialog flags so another hotspot can open a dialog, and stops any speech.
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
        /// Applies the same rules as onBackPressed on the key-up of Back. Every other key or action
        /// returns false.
        /// </summary>
        public bool OnKey(View v, [GeneratedEnum] Android.Views.Keycode keyCode, KeyEvent e)
        {
            if(e.Action == KeyEventActions.Up && keyCode == Keycode.Back)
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
