/*
 * Shows a visual guide image described by a JSON file, lets the user zoom into tappable sections,
 * and opens a dialog for numbered hotspots that can read its text aloud. loadJsonFile parses the
 * file and posts initializeFullView, which reloads the full image and waits for OnPreDraw;
 * OnPreDraw measures the image and runs addSections to place hidden section images and tap
 * buttons. A tap button calls zoomSection, and the animation callbacks then call showHotspots
 * after a zoom in, or loadJsonFile after a zoom out. mZoomedSection, zoomTypeGlobal,
 * zoomSectionGlobal and mZoomOngoing carry zoom state between these steps. In the dialog, the play
 * button creates a TextToSpeechUtility whose init, completion and error callbacks walk
 * mTTSTextViews one view at a time.
 */
namespace AlviVex.Fragments
{
	using System.Collections.Generic;
	using System.Linq;
	using Android.Views;
	using Android.Widget;
	using Android.OS;
	using Android.Graphics;
	using Android.Views.Animations;
	using Android.Text;
	using System;
	using Android.Speech.Tts;
	using Android.Animation;
	using Android.Content;
	using Android.App;
	using Android.Runtime;
	using Android.Webkit;
	using Android.Support.V4.Content;
	using AlviVex.DTO;
	using AlviVex.Model;
	using AlviVex.Utils;
	using AlviVex.Adapter;
	using AlviVex.listeners;

	internal class StorageFragment : BaseFragment, ViewTreeObserver.IOnPreDrawListener, Animation.IAnimationListener, TextToSpeechActionListener,
	TTSAudioFeedbackListener, TextToSpeechUtility.SpeechInitListener, ReadAloudListener, TextToSpeech.IOnInitListener,
	IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
	{
		/// <summary>
		/// Numbered hotspot buttons of the zoomed section, in the same order as mHotspotPositions;
		/// MHotspotsList_ItemClick relies on that order to match list rows to buttons.
		/// </summary>
		private List<Button> mHotspotButtons = new List<Button>();

		/// <summary>
		/// Tag of the zoomed section, or FULL_VIEW when none is zoomed; onBackPressed uses it to
		/// decide whether to zoom out.
		/// </summary>
		private string mZoomedSection = FULL_VIEW;

		/// <summary>
		/// Section tap buttons, removed from the container by removeSection before a zoom runs.
		/// </summary>
		private List<ImageButton> mHotSpotSection = new List<ImageButton>();
		/// <summary>
		/// Parallel to mSectionString: the image at index i belongs to the section tag at index i,
		/// which is how zoomSection finds the view to animate.
		/// </summary>
		private List<ImageView> mSectionImages = new List<ImageView>();
		private List<string> mSectionString = new List<string>();

		/// <summary>
		/// Original text of the view being read; the play button's stop branch writes it back,
		/// because putAnimationToUI replaces the view's text with highlighted spans.
		/// </summary>
		private string mCurrentText = "";

#region Constructor
		public StorageFragment()
		{
		}
#endregion

		/// <summary>
		/// Sentinel for mZoomedSection that means the full image is shown.
		/// </summary>
		private static string FULL_VIEW = "FULL_VIEW";

		/// <summary>
		/// Tags stored on the play button; TTS_START means the next tap starts reading.
		/// </summary>
		private static string TAG_TTS_START = "TTS_START";
		private static string TAG_TTS_STOP = "TTS_STOP";
		private List<VisualGuideModel> visualGuideModelList;
		private ImageView ivVisual;
		private ListView listView;
		private RelativeLayout mVGImageContainer;
		private ImageView ibZoomOut;
		/// <summary>
		/// True from the start of a zoom until the section animation set ends; while it is true,
		/// onBackPressed does not start another zoom.
		/// </summary>
		private bool mZoomOngoing;
		private List<VisualGuideSectionDTO> mSections;
		private List<ImageButton> mSectionTapButtons;
		/// <summary>
		/// Measured size of the full image, taken in OnPreDraw and used by addSections to turn
		/// fractional tap-button bounds into pixels.
		/// </summary>
		private int fullViewWidth;
		private int fullViewHeight;
		private Context mContext;
		private List<VisualGuideHotspotPositionDTO> mHotspotPositions;
		private List<VisualGuideHotspotReferenceDTO> mHotspotReferences;
		private HotspotListAdapter mHotspotListAdapter;
		private ListView mHotspotsList;
		private PopupWindow mHotspotDescriptionPopup;
		private VisualGuideFeatureDTO visualguideDTo;
		private TextView tvInstructionText;
		protected TextView mSectionTitle;
		protected TextView mSectionDescription;
		private LinearLayout mSectionInfoContainer;

		private Animation mScaleOutAnimation;
		private AnimationSet mScaleInAnimationSet;
		/// <summary>
		/// Direction and section tag of the last zoomSection call, read back by OnAnimationStart
		/// and OnAnimationEnd.
		/// </summary>
		private ZoomType zoomTypeGlobal;
		private string zoomSectionGlobal;
		private ProgressDialog progressDialog;

		private string textDesc;
		private TextToSpeechUtility mTTSUtility;
		private List<TextView> mTTSTextViews;

		/// <summary>
		/// Index into mTTSTextViews of the view being read.
		/// </summary>
		private int mCurrentTTSIndex;
		private bool mReading;
		private bool mTTSPaused;

		private ImageView ivPlay;
		/// <summary>
		/// Set in OnResume and cleared in OnStop; startTTSListener resumes reading only while it is
		/// true.
		/// </summary>
		private bool isActivityResumed;

		private string btnTag;

		private AlertDialog builder;

		public bool openAlert = false;

		private enum ZoomType
		{
			ZOOM_OUT, ZOOM_IN
		}

		public bool clickAudio = false;
		/// <summary>
		/// Guards against more than one hotspot dialog at a time; the close, details, error and
		/// dismiss paths reset it.
		/// </summary>
		public bool hotspotClick = false;
		private WebView webDesc;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{

			var rootView = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_storage_info_new, container, false);

			mHotspotsList = rootView.FindViewById<ListView>(Resource.Id.businessFeaturesList);
			ivVisual = rootView.FindViewById<ImageView>(Resource.Id.ivVisual);
			mVGImageContainer = rootView.FindViewById<RelativeLayout>(Resource.Id.visualGuideImageContainer);
			ibZoomOut = rootView.FindViewById<ImageView>(Resource.Id.ibZoomOut);
			tvInstructionText = rootView.FindViewById<TextView>(Resource.Id.tvInstructionText);
			mSectionTitle = rootView.FindViewById<TextView>(Resource.Id.tvSectionTitle);
			mSectionDescription = rootView.FindViewById<TextView>(Resource.Id.tvSectionDescription);
			mSectionInfoContainer = rootView.FindViewById<LinearLayout>(Resource.Id.ll_section_info_container);
			mContext = Activity;
			mHotspotReferences = new List<VisualGuideHotspotReferenceDTO>();
			// loadJsonFile posts initializeFullView to the UI thread, so the section buttons are
			// built later in OnPreDraw, not in this call.
			loadJsonFile();

			// The zoom-out button stays hidden until a zoom in finishes.
			ibZoomOut.Visibility = ViewStates.Invisible;
			initializeHotspotList();

			ibZoomOut.Click += IbZoomOut_Click;


			mZoomOngoing = false;
			// The view starts unzoomed, so back presses are not taken over by zoom handling.
			mZoomedSection = FULL_VIEW;

			return rootView;
		}


		/// <summary>
		/// Method to deactivate the ToolBar Icons.
		/// </summary>
		public override void showHideHomeVisibility(bool showhide)
		{
			// Nothing changes if the home item is missing; when it exists, the bookmark item is
			// always hidden.
			if(mContextActivity.getMenuItemHome() != null) {
				mContextActivity.getMenuItemHome().SetVisible(showhide);
				mContextActivity.getMenuItemBookmark().SetVisible(false);
			}
		}

		/// <summary>
		/// Method to show the ToolBar Icons
		/// </summary>
		public override void showORHidePreferenceInFragment()
		{
			if(mContextActivity.getMenuItemHome() != null) {
				mContextActivity.getMenuItemHome().SetVisible(true);
			}
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);

            // Resets the toolbar title whenever the hidden state changes, including when this
            // fragment returns from the details fragment.
            mContextActivity.getmToolbar().Title = "Visual Guide";

        }

        private void IbZoomOut_Click(object sender, EventArgs e)
		{
			zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
		}

		/// <summary>
		/// Starts a zoom in or out on the section with the given tag, scaling the full image and
		/// the section image around the same pivot, and returns the section view. If several
		/// sections share the tag, the last one wins; if none match, selectedSection stays null and
		/// the getScale call throws.
		/// </summary>
		private View zoomSection(ZoomType zoomType, string zoomSection)
		{
			View sectionImageView = null;

			zoomTypeGlobal = zoomType;
			var width = ivVisual.Width;
			var height = ivVisual.Height;
			VisualGuideSectionDTO selectedSection = null;
			zoomSectionGlobal = zoomSection;
			for(var i = 0; i < mSections.Count; i++) {
				if(mSections[i].mTag == zoomSection) {
					selectedSection = mSections[i];
				}
			}
			var sectionScal = selectedSection.getScale();
			float fromSectionScale = sectionScal;
			float toSectionScale = 1.0f;
			float fromFullScaleXY = 1.0f;
			// This reduces to 1 / scale: a section at scale 0.5 makes the full image grow to 2x so
			// that the section fills the view.
			float toFullScaleXY = width / sectionScal / width;

			// Full sized section width and height
			float sectionWidthScaled = sectionScal * width;
			float sectionHeightScaled = sectionScal * height;
			// Margins around the section in pixels. Example: width 1000, left 0.2 and scale 0.5
			// give hotspotLeft 200, scaled width 500 and hotspotRight 300.
			float hotspotLeft = selectedSection.getLeft() * width;
			float hotspotRight = width - (hotspotLeft + sectionWidthScaled);
			float hotspotTop = selectedSection.getTop() * height;
			float hotspotBottom = height - (hotspotTop + sectionHeightScaled);

			float pivotXPercent;
			// The pivot sits where the margins split: 200 / (200 + 300) = 0.4. A section that
			// spans the full width has both margins at 0, and the else branch avoids a 0/0 pivot.
			if(hotspotLeft > 0 || hotspotRight > 0) {
				pivotXPercent = hotspotLeft / (hotspotLeft + hotspotRight);
			} else {
				pivotXPercent = 0.5f;
			}

			float pivotYPercent;
			if(hotspotTop > 0 || hotspotBottom > 0) {
				pivotYPercent = hotspotTop / (hotspotTop + hotspotBottom);
			} else {
				pivotYPercent = 0.5f;
			}
			// Smaller sections zoom for longer: scale 0.8 gives 400 ms, while scale 0.5 gives 1000
			// ms, which is capped to 800.
			int animDuration = (int)((1f - sectionScal) * 2000f);
			if(animDuration > 800) {
				animDuration = 800;
			}
			var fromAlpha = 0f;
			var toAlpha = 1f;
			// A zoom out swaps every from/to pair, so the same animations play in reverse and the
			// section fades out instead of in.
			if(zoomType == ZoomType.ZOOM_OUT) {
				var temp = fromSectionScale;
				fromSectionScale = toSectionScale;
				toSectionScale = temp;
				temp = fromFullScaleXY;
				fromFullScaleXY = toFullScaleXY;
				toFullScaleXY = temp;
				fromAlpha = 1f;
				toAlpha = 0f;
			}

			mScaleOutAnimation = new ScaleAnimation(fromFullScaleXY, toFullScaleXY, fromFullScaleXY, toFullScaleXY, Dimension.RelativeToSelf, pivotXPercent, Dimension.RelativeToSelf, pivotYPercent);
			var mScaleInAnimation = new ScaleAnimation(fromSectionScale, toSectionScale, fromSectionScale, toSectionScale, Dimension.RelativeToSelf, pivotXPercent, Dimension.RelativeToSelf, pivotYPercent);
			var alphaAnimation = new AlphaAnimation(fromAlpha, toAlpha);

			// false keeps each child's own interpolator; the set bundles the section scale and
			// fade under one duration.
			mScaleInAnimationSet = new AnimationSet(false);
			mScaleInAnimationSet.AddAnimation(mScaleInAnimation);
			mScaleInAnimationSet.AddAnimation(alphaAnimation);
			mScaleInAnimationSet.Duration = animDuration;
			mScaleOutAnimation.Duration = animDuration;
			// Both animations report here, but the callbacks act only on the section set, so its
			// end alone drives the next step.
			mScaleInAnimationSet.SetAnimationListener(this);
			mScaleOutAnimation.SetAnimationListener(this);

			// Finds the section image by tag; if there is no match, sectionImageView stays null
			// and the next line throws.
			for(var i = 0; i < mSectionString.Count; i++) {
				if(mSectionString[i].Equals(zoomSection)) {
					sectionImageView = mSectionImages[i];
				}
			}
			sectionImageView.Visibility = ViewStates.Visible;
			ivVisual.Visibility = ViewStates.Visible;

			sectionImageView.StartAnimation(mScaleInAnimationSet);
			// The full image scales only when the JSON enables zoom out; the section animation
			// always runs.
			if(visualguideDTo.isZoomOutEnabled()) {
				ivVisual.StartAnimation(mScaleOutAnimation);
			}
			mZoomOngoing = true;
			return sectionImageView;
		}

		private void loadJsonFile()
		{
			JsonParserBL jsonParsreBl = new JsonParserBL(Activity);
			// Parses the storage-information JSON under the visual guide path; zooming out calls
			// this again, so the whole view is rebuilt from the file.
			visualguideDTo = jsonParsreBl.getVisualGuideFeatureFromJSONFile(FrameworkConstants.VISUAL_GUIDE_FILES_PATH + "/" + FrameworkConstants.STORAGE_INFORMATION_FILE_NAME);
			Activity.RunOnUiThread(() =>
			{
				initializeFullView(visualguideDTo);
			});

		}

		/// <summary>
		/// Builds one hidden full-size image and one tap button for each section; the parameter
		/// hides the field of the same name. Index 1 puts each image above ivVisual, which
		/// initializeFullView leaves at index 0, and below the tap buttons that are added later.
		/// Button bounds are fractions of the measured full view: width 0.25 on an 800-pixel image
		/// gives a 200-pixel button.
		/// </summary>
		private void addSections(List<VisualGuideSectionDTO> mSections)
		{
			mSectionString.Clear();
			mSectionImages.Clear();
			mHotSpotSection.Clear();
			if(mSections.Count != 0) {
				mSectionTapButtons = new List<ImageButton>();
				for(var i = 0; i < mSections.Count; i++) {

					var section = mSections[i];

					var mSectionImage = new ImageView(Activity);
					mSectionImage.Visibility = ViewStates.Invisible;
					mSectionImage.SetAdjustViewBounds(true);
					mSectionImage.SetScaleType(ImageView.ScaleType.FitXy);

					RelativeLayout.LayoutParams mSectionImageLayoutParam = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
					mVGImageContainer.AddView(mSectionImage, 1, mSectionImageLayoutParam);
					mSectionString.Add(section.mTag);
					mSectionImages.Add(mSectionImage);

					//image dimensions
					var tapButtonInfo = section.getTapButtonInfo();
					var buttonWidth = (int)Math.Floor(tapButtonInfo.getWidth() * fullViewWidth);
					var buttonHeight = (int)Math.Floor((tapButtonInfo.getHeight() * fullViewHeight));
					var buttonLeft = (int)Math.Floor((tapButtonInfo.getLeft() * fullViewWidth));
					var buttonTop = (int)Math.Floor((tapButtonInfo.getTop() * fullViewHeight));

					RelativeLayout.LayoutParams buttonLayoutParams = new RelativeLayout.LayoutParams(buttonWidth, buttonHeight);
					buttonLayoutParams.SetMargins(buttonLeft, buttonTop, 0, 0);

					var sectionBtn = new ImageButton(Activity);

					sectionBtn.SetBackgroundResource(Resource.Drawable.tap_button_background);
					if(section.getTone().Equals(VisualGuideSectionDTO.TONE_DARK)) {
						sectionBtn.SetAlpha(1);
					} else {
						sectionBtn.SetAlpha(1);
					}
					sectionBtn.SetPadding(0, 0, 0, 0);
					sectionBtn.SetTag(mSectionImage.Id, section.mTag);
					// Index into mSections, which setTapButtonsVisibility reads back to find the
					// section's tone.
					sectionBtn.Tag = i;
					mHotSpotSection.Add(sectionBtn);

					// The tap removes every tap button, records the tag, starts the zoom, and then
					// loads the section picture from local storage into the view that zoomSection
					// returned.
					sectionBtn.Click += (sender, eventArgs) =>
					{
						//get single section					
						removeSection();

						mZoomedSection = section.mTag;
						var imageView = zoomSection(ZoomType.ZOOM_IN, section.mTag);

						var imagePath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.VISUAL_GUIDE_IMAGES_PATH + "/" + section.mImageAssetName;
						var file = new Java.IO.File(imagePath);
						Square.Picasso.Picasso.With(Activity).Load(file).Into((ImageView)imageView);

					};

					mVGImageContainer.AddView(sectionBtn, buttonLayoutParams);
					mSectionTapButtons.Add(sectionBtn);

				}

			}

		}

		private void getChildOfContainer()
		{
			for(int i = 0; i < mVGImageContainer.ChildCount; i++) {
				View childView = mVGImageContainer.GetChildAt(i);
			}
		}

		private void initializeFullView(VisualGuideFeatureDTO visualguideDTo)
		{
			// Detaching every child removes old section images, tap buttons and hotspots, and it
			// also frees ivVisual so it can be added again without already having a parent.
			mVGImageContainer.RemoveAllViews();

			String imagePath = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + visualguideDTo.getFullViewImagePath();
			var file = new Java.IO.File(imagePath);
			Square.Picasso.Picasso.With(Activity).Load(file).Into(ivVisual);

			mVGImageContainer.AddView(ivVisual);
			var viewTreeObserver = ivVisual.ViewTreeObserver;

			// Sizes are only known after layout, so section placement waits for the pre-draw
			// callback.
			viewTreeObserver.AddOnPreDrawListener(this);
			// Set before the first draw, so OnPreDraw sees the new sections.
			mSections = visualguideDTo.getSections();
		}

        ///<summary>
		/// Callback method to be invoked when the view tree is about to be drawn.
		/// Added to get the specific view dimensions, after the view tree is designed.
		/// </summary>
		/// <returns>if set to <c>true</c> [draw].</returns>
		public bool OnPreDraw()
		{
			// Unregisters at once so the sections are built only once per initializeFullView;
			// otherwise every frame would add them again.
			ivVisual.ViewTreeObserver.RemoveOnPreDrawListener(this);

			//final layout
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
		/// Runs when a zoom in finishes. Old hotspots and tap buttons are removed, and the matching
		/// section's positions and references are loaded. Each hotspot is a square one tenth of the
		/// image width, centred on its fractional position: width 800 gives 80 pixels, and left 0.5
		/// gives a margin of 400 - 40 = 360. With no positions, the section's title and HTML
		/// description are shown instead of the list.
		/// </summary>
		private void showHotspots(string sectionTag)
		{
			removeHotspots();
			removeSection();
			foreach(VisualGuideSectionDTO section in mSections) {
				if(section.mTag.Equals(sectionTag)) {
					if(sectionTag != null) {
						//hotspot for child section
						mHotspotPositions = section.getAllHotspotPositions();
						mHotspotReferences = section.getAllHotspotReferences();
					} else {
						//for whole image
						mHotspotPositions = visualguideDTo.getAllRootHotspotPositions();
						mHotspotReferences = visualguideDTo.getAllRootHotspotReferences();
					}
					mHotspotButtons.Clear();
					if(mHotspotPositions.Count() > 0) {
						var availableWidth = ivVisual.Width;
						var availableHeight = ivVisual.Height;

						foreach(VisualGuideHotspotPositionDTO position in mHotspotPositions) {
							var hotspotWidthAndHeight = (int)Math.Floor((0.1 * availableWidth));

							var left = (int)(((Math.Floor((position.getLeft() * availableWidth))) - (hotspotWidthAndHeight / 2)));
							var top = (int)(((Math.Floor((position.getTop() * availableHeight))) - (hotspotWidthAndHeight / 2)));

							RelativeLayout.LayoutParams buttonLayoutParams = new RelativeLayout.LayoutParams(hotspotWidthAndHeight, hotspotWidthAndHeight);
							buttonLayoutParams.SetMargins(left, top, 0, 0);
							var hotspotButton = new Button(mContext);

							hotspotButton.SetBackgroundResource(Resource.Drawable.map_button_normal_state);
							hotspotButton.Gravity = GravityFlags.Center;
							ResourceCompat.setTextApperence(mContext, hotspotButton,
									Resource.Style.visualGuideHotspotTextStyle);
							// The button's display text is parsed as a 1-based number and used as
							// an index into mHotspotReferences; "3" selects index 2, and 0 is
							// clamped to index 0. Text that is not a number makes ParseInt throw.
							hotspotButton.Click += (sender, e) =>
							{
								string num = hotspotButton.Text.ToString();
								var id = Java.Lang.Integer.ParseInt(num);
								id = id - 1;
								if(id < 0) {
									id = 0;
								}

								var mHotspotReferenceDTO = mHotspotReferences[id];
								if(!hotspotClick) {
									hotspotClick = true;
									showAlertBox(Activity, mHotspotReferenceDTO.getShortDescription(), mHotspotReferenceDTO.getTitle(),
									mHotspotReferenceDTO.getReferenceImagePath(), mHotspotReferenceDTO);
								}


							};

							mHotspotButtons.Add(hotspotButton);
							mVGImageContainer.AddView(hotspotButton, buttonLayoutParams);

							var displayID = position.getParentHotspot().getDisplayID();
							// Text is set after the handler is attached; the handler reads it only
							// at click time.
							hotspotButton.Text = displayID;
						}

						mHotspotsList.Visibility = ViewStates.Visible;
						// The list shows the same references that the numbered buttons index into.
						mHotspotListAdapter.updateData(mHotspotReferences);
					} else if(sectionTag != null) {
						//info adapter to show child section
						mSectionTitle.Text = section.mTitle;
						mSectionDescription.SetText(Html.FromHtml(section.mDescription), TextView.BufferType.Spannable);
						mHotspotsList.Visibility = ViewStates.Gone;
						tvInstructionText.Visibility = ViewStates.Gone;
						mSectionInfoContainer.Visibility = ViewStates.Visible;
					}
				}

			}
		}

		/// <summary>
		/// Detaches the hotspot buttons but keeps the list; showHotspots clears it. Any exception
		/// is swallowed.
		/// </summary>
		private void removeHotspots()
		{
			try {
				if(mHotspotButtons != null && mHotspotButtons.Count() > 0) {
					foreach(var hotspotButton in mHotspotButtons) {
						mVGImageContainer.RemoveView(hotspotButton);
					}
				}
			}  catch(Exception e) {

			}
		}

		private void removeSection()
		{
			try {
				if(mHotSpotSection != null && mHotSpotSection.Count() > 0) {
					foreach(var hotspotButton in mHotSpotSection) {
						mVGImageContainer.RemoveView(hotspotButton);
					}
				}
			}  catch(Exception e) {

			}
		}

		/// <summary>
		/// With enable true, every hotspot is enabled; with false, all but the selected one are
		/// disabled.
		/// </summary>
		private void enableHotspots(Button selectedHotspot, bool enable)
		{
			if(mHotspotButtons != null) {
				foreach(var innerHotspot in mHotspotButtons) {
					if(enable) {
						innerHotspot.Enabled = enable;
					} else {
						if(!innerHotspot.Equals(selectedHotspot)) {
							innerHotspot.Enabled = enable;
						}
					}
				}
			}

		}

		/// <summary>
		/// The int is cast back to ViewStates; each button's integer Tag picks its section for the
		/// tone.
		/// </summary>
		private void setTapButtonsVisibility(int visibility)
		{
			if(mSectionTapButtons != null) {
				foreach(var sectionTapButton in mSectionTapButtons) {
					var section = mSections[(int)sectionTapButton.Tag];
					sectionTapButton.Visibility = (ViewStates)visibility;
					if(section != null)
						animateTapBtnBackground(sectionTapButton, section.getTone());
				}
			}
		}

		private void initializeHotspotList()
		{
			// Starts with no data; showHotspots fills it through updateData.
			mHotspotListAdapter = new HotspotListAdapter(mContext, null);
			mHotspotsList.Adapter = mHotspotListAdapter;

			mHotspotsList.ItemClick += MHotspotsList_ItemClick;
		}

		/// <summary>
		/// Maps a list row to its reference, then through the parent hotspot's first position to
		/// the button at the same index in mHotspotButtons. If that position is not in
		/// mHotspotPositions, IndexOf returns -1 and the indexer throws.
		/// </summary>
		void MHotspotsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var reference = mHotspotReferences[e.Position];
			var position = reference.getParentHotspot().getPositions()[0];
			var hotspotButton = mHotspotButtons[mHotspotPositions.IndexOf(position)];
			var mHotspotReferenceDTO = reference;
			if(!hotspotClick) {
				hotspotClick = true;
				showAlertBox(Activity, mHotspotReferenceDTO.getShortDescription(), mHotspotReferenceDTO.getTitle(),
					mHotspotReferenceDTO.getReferenceImagePath(), mHotspotReferenceDTO);
			}

		}

		/// <summary>
		/// Runs an ARGB value animation from the non-pressed colour to transparent over 500 ms;
		/// RepeatCount 2 plays it three times in total.
		/// </summary>
		private void animateTapBtnBackground(ImageButton btn, String tone)
		{
			var colorAnimation = new ValueAnimator();
			var initialColor = GlobalClass.getColor(mContext, Resource.Color.visualguide_hotspot_state_nonpressed);
			var toColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
			if(tone.Equals(VisualGuideSectionDTO.TONE_LIGHT)) {
				initialColor = GlobalClass.getColor(mContext, Resource.Color.visualguide_hotspot_state_nonpressed);
				toColor = GlobalClass.getColor(mContext, Android.Resource.Color.Transparent);
			}
			colorAnimation.SetIntValues(initialColor, toColor);

			colorAnimation.SetEvaluator(new ArgbEvaluator());
			colorAnimation.SetDuration(500);
			colorAnimation.RepeatCount = 2;
			colorAnimation.Start();
		}

		/// <summary>
		/// Only the end of the section set counts. After a zoom in, the zoom-out button appears,
		/// the full image hides and hotspots are placed. After a zoom out, the state returns to
		/// FULL_VIEW and the JSON is reloaded, which rebuilds the container.
		/// </summary>
		public void OnAnimationEnd(Animation animation)
		{
			if(animation.Equals(mScaleInAnimationSet)) {

				mZoomOngoing = false;

				if(zoomTypeGlobal == ZoomType.ZOOM_IN) {
					ibZoomOut.Visibility = ViewStates.Visible;
					ivVisual.Visibility = ViewStates.Invisible;
					mZoomedSection = zoomSectionGlobal;
					showHotspots(zoomSectionGlobal);

				} else {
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
		/// At the start of a zoom in, the tap buttons and instructions hide. At the start of a zoom
		/// out, the hotspot list, section info, tap buttons and hotspots are removed before the
		/// reverse animation plays.
		/// </summary>
		public void OnAnimationStart(Animation animation)
		{
			if(animation.Equals(mScaleInAnimationSet)) {
				if(zoomTypeGlobal == ZoomType.ZOOM_IN) {
					setTapButtonsVisibility((int)ViewStates.Gone);
					tvInstructionText.Visibility = ViewStates.Gone;
				} else {
					ibZoomOut.Visibility = ViewStates.Gone;
					mHotspotsList.Visibility = ViewStates.Gone;
					mSectionInfoContainer.Visibility = ViewStates.Gone;
					removeSection();
					removeHotspots();
				}
			}
		}

		/// <summary>
		/// Builds and shows the hotspot dialog. The description goes into both a WebView and a
		/// TextView; the TextView is the one read aloud, and the WebView turns yellow while
		/// reading. The image is hidden when imagePath is null. The details link shows only when
		/// the detail manual ID is not empty.
		/// </summary>
		public void showAlertBox(Context context, string msgToDiaplay, string Title, string imagePath,
				VisualGuideHotspotReferenceDTO hotspotReferenceDTO)
		{
			openAlert = true;
			LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
			View popupView = inflater.Inflate(Resource.Layout.alert_layout_login_activity_webview, null);

			builder = new AlertDialog.Builder(context).Create();
			builder.SetCanceledOnTouchOutside(false);
			builder.SetCancelable(false);
			builder.SetView(popupView);
			TextView title = popupView.FindViewById<TextView>(Resource.Id.mtvAlertTitle);
			title.Text = Title;
			textDesc = msgToDiaplay;
			TextView tvDesc = popupView.FindViewById<TextView>(Resource.Id.mtvAlertDesc);

			if(webDesc != null)
				webDesc = null;
			webDesc = popupView.FindViewById<WebView>(Resource.Id.webDesc);
			webDesc.LoadDataWithBaseURL ("", msgToDiaplay, "text/html", "utf-8", null);
			webDesc.SetBackgroundColor (Color.Transparent);
	
			tvDesc.SetText(Html.FromHtml(msgToDiaplay), TextView.BufferType.Spannable);

			ImageView alertImage = popupView.FindViewById<ImageView>(Resource.Id.mAlertImage);
			var imagePathWithCdn = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/" + imagePath;
			if(imagePath == null)
				alertImage.Visibility = ViewStates.Gone;
			else {
				alertImage.Visibility = ViewStates.Visible;

				alertImage.SetAdjustViewBounds(true);
				alertImage.SetScaleType(ImageView.ScaleType.FitXy);

				alertImage.SetImageURI(GlobalClass.getBitmapfromAssest(Activity, imagePathWithCdn));
			}

			TextView txtViewDetails = popupView.FindViewById<TextView>(Resource.Id.mtvAlertDetails);
			RelativeLayout rlAlertView = popupView.FindViewById<RelativeLayout>(Resource.Id.alertTopView);
			rlAlertView.SetBackgroundColor (Color.ParseColor(GlobalClass.ThemeColor));
			if(!hotspotReferenceDTO.getDetailManualID().Equals("")) {
				txtViewDetails.Visibility = ViewStates.Visible;
			} else {
				txtViewDetails.Visibility = ViewStates.Gone;
			}
			// Stops any reading, closes the dialog, and adds the details fragment over this hidden
			// one on the back stack; the ID must parse as an integer.
			txtViewDetails.Click += (sender, e) =>
			{
				hotspotClick = false;
				if(mTTSUtility != null && mReading) {
					mTTSUtility.stopTTS();
					resetTTSState();
				}
				openAlert = false;
				clickAudio = false;			
				builder.Cancel();
				var detailManualFragment = new DetailManualFragment().newInstance(Java.Lang.Integer.ParseInt(hotspotReferenceDTO.getDetailManualID()), "");
				Activity.SupportFragmentManager.BeginTransaction()
					.Add(Resource.Id.container_body, detailManualFragment)
					.Hide(this)	
					.AddToBackStack ("warningIndicator")
					.Commit();	
			};


			ImageView ibClose = popupView.FindViewById<ImageView>(Resource.Id.ibClose);
			ibClose.Click += (sender, e) =>
			{
				hotspotClick = false;
				if(mTTSUtility != null && mReading) {
					mTTSUtility.stopTTS();
					resetTTSState();
				}
				webDesc.SetBackgroundColor(Color.Transparent);
				openAlert = false;
				clickAudio = false;
				builder.Cancel();
			};

			ivPlay = popupView.FindViewById<ImageView>(Resource.Id.ibPlay);
			ivPlay.Tag = TAG_TTS_START;
			// When not playing and tagged TTS_START, a tap queues the title and then the
			// description, shows a progress dialog, and creates the TTS utility; reading starts
			// from the init callback. When playing, a tap stops speech, restores the current
			// view's plain text and resets the state.
			ivPlay.Click += (sender, e) =>
			{
				
				btnTag = (string)ivPlay.Tag;
				if(!clickAudio) {
					if(btnTag.Equals(TAG_TTS_START)) {
						clickAudio = true;

						mCurrentTTSIndex = 0;
						mTTSTextViews = new List<TextView>();
						if(mTTSTextViews.Count > 0) {
							mTTSTextViews.Clear();
						}

						mTTSTextViews.Add(title);

						mTTSTextViews.Add(tvDesc);

						progressDialog = new ProgressDialog(Activity);
						progressDialog.SetMessage(mContext.GetString(Resource.String.loading));
						progressDialog.SetCancelable(false);
						progressDialog.Show();
						mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
						ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.button_pause));
						webDesc.SetBackgroundColor(Color.Yellow);
						mTTSUtility = TextToSpeechUtility.newInstance(Activity, this, this, this);
						mReading = true;
						ivPlay.Tag = TAG_TTS_STOP;
					}
				} else {
					
					clickAudio = false;
					mTTSUtility.stopTTS();
					mTTSTextViews[mCurrentTTSIndex].Text = mCurrentText;
					webDesc.SetBackgroundColor(Color.Transparent);
					resetTTSState();
				}
			};

			// Set again before Show, this re-enables cancel on outside touch; the cancel and
			// dismiss listeners below stop speech and reset the flags.
			builder.SetCanceledOnTouchOutside(true);
			builder.SetOnCancelListener(this);
			builder.SetOnDismissListener(this);
			builder.Show();

		}

		/// <summary>
		/// Returns the play button and flags to the idle state and drops the queued views.
		/// </summary>
		private void resetTTSState()
		{
			mReading = false;
			mTTSPaused = false;
			ivPlay.Tag = TAG_TTS_START;
			try {
				webDesc.SetBackgroundColor(Color.Transparent);
			} catch(Exception e) {

			}
			ivPlay.SetImageDrawable(ResourceCompat.GetDrawable(mContext, Resource.Drawable.button_play));
			mCurrentTTSIndex = 0;
			mTTSTextViews = null;
			clickAudio = false;
		}

#region LifeCycle
		/// <summary>
		/// Reading that was active when the fragment stopped picks up again here.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();
			isActivityResumed = true;

			if(mTTSUtility != null && mReading) {
				mTTSUtility.resumeTTS(mContext, true);
				mTTSPaused = false;
			}
		}

		/// <summary>
		/// Cancels any open dialog and pauses reading that is still active and not paused, so
		/// OnResume can continue it.
		/// </summary>
		public override void OnStop()
		{
			base.OnStop();
			isActivityResumed = false;
			if(builder != null) {
				builder.Cancel();
				webDesc.SetBackgroundColor(Color.Transparent);
			}
			if(mTTSUtility != null && mReading && !mTTSPaused) {
				mTTSUtility.pauseTTS(false);
				mTTSPaused = true;
			}
			try {
				webDesc.SetBackgroundColor(Color.Transparent);
			} catch(Exception e) {

			}
		}
#endregion

#region TextToSpeechActionListener
		public void stopTTSListener()
		{
			if(mTTSUtility != null) {
				mTTSUtility.stopTTS();
				resetTTSState();
			}
			try {
				webDesc.SetBackgroundColor(Color.Transparent);
			} catch(Exception e) {

			}
		}
#endregion

#region TTSAudioFeedbackListener
		/// <summary>
		/// Resumes only when reading was paused and the fragment is resumed.
		/// </summary>
		public void startTTSListener()
		{
			if(mTTSUtility != null && mReading && isActivityResumed && mTTSPaused) {
				mTTSUtility.resumeTTS(mContext, false);
				mTTSPaused = false;
			}
		}

		public void pauseTTSListener()
		{
			if(mTTSUtility != null && mReading) {
				mTTSUtility.pauseTTS(true);
				mTTSPaused = true;
			}
		}
#endregion

#region SpeechInitListener
		/// <summary>
		/// The int overload does nothing; both OperationResult overloads start reading the current
		/// view.
		/// </summary>
		public void onInit(int status)
		{
		}

		public void onInit(OperationResult status)
		{
			getTextAndRead();
		}
#endregion

#region ReadAloudListener
		/// <summary>
		/// Resets only while the progress dialog is still showing, that is, before the first text
		/// has been highlighted.
		/// </summary>
		public void onException(Exception e)
		{
			if(progressDialog != null && progressDialog.IsShowing) {
				progressDialog.Dismiss();
				try {
					webDesc.SetBackgroundColor(Color.Transparent);
				} catch(Exception ex) {

				}
				resetTTSState();
			}
		}

		/// <summary>
		/// Advances through the queue: after the title (index 0) of two views, index 1 is read;
		/// after the last view, the state resets on the UI thread.
		/// </summary>
		public void onCompleteOneText()
		{
			if(mReading) {

				if(mCurrentTTSIndex + 1 < mTTSTextViews.Count) {
					mCurrentTTSIndex = mCurrentTTSIndex + 1;
					mCurrentText = mTTSTextViews[mCurrentTTSIndex].Text;
					getTextAndRead();
				} else {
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
			try {
				webDesc.SetBackgroundColor(Color.Transparent);
			} catch(Exception e) {

			}
		}

		/// <summary>
		/// The first callback closes the progress dialog; each callback puts the highlighted spans
		/// into the view being read, on the UI thread.
		/// </summary>
		public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, Android.Text.ISpannable spanText, TextToSpeechUtility.TTSState ttsState)
		{
			if(progressDialog != null && progressDialog.IsShowing) {
				progressDialog.Dismiss();				
			}
			Activity.RunOnUiThread(() =>
			{
				if(speechTextSelectionDTO.contentView is TextView) {
					Android.Graphics.Color color = new Android.Graphics.Color(ContextCompat.GetColor(Activity,
							Resource.Color.textToSpeechBackgroundColor));
					((TextView)(speechTextSelectionDTO.contentView)).SetText(spanText, TextView.BufferType.Spannable);
				}
			});
		}

		/// <summary>
		/// The second argument is true only for the last queued view: with two views, only at index
		/// 1.
		/// </summary>
		private void getTextAndRead()
		{
			SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
			speechTextSelectionDTO.contentView = mTTSTextViews[mCurrentTTSIndex];
			speechTextSelectionDTO.contentText = mCurrentText;
			mTTSUtility.startReadAloudText(speechTextSelectionDTO, mCurrentTTSIndex == mTTSTextViews.Count - 1 ? true : false);
		}

		public void OnInit([GeneratedEnum] OperationResult status)
		{
			getTextAndRead();
		}
#endregion

		/// <summary>
		/// Returns false only when a zoomed section is shown with no zoom running, in which case it
		/// starts the zoom out; otherwise it returns true.
		/// </summary>
		public bool onBackPressed()
		{
			if(!mZoomedSection.Equals(FULL_VIEW)) {
				if(!mZoomOngoing) {
					zoomSection(ZoomType.ZOOM_OUT, mZoomedSection);
					return false;
				}
				return true;
			}
			return true;
		}

		public void OnCancel(IDialogInterface dialog)
		{
			stopTTSListener();
		}

		/// <summary>
		/// Clears the flags so another hotspot can open a dialog and playback can start again.
		/// </summary>
		public void OnDismiss(IDialogInterface dialog)
		{
			clickAudio = false;
			hotspotClick = false;
			if(mTTSUtility != null) {
				mTTSUtility.stopTTS();
			}
			try {
				webDesc.SetBackgroundColor(Color.Transparent);
			} catch(Exception e) {

			}

		}
	}
}
