/*
 * Shows one manual entry and can read it aloud. OnCreate reads the content id, JSON path and
 * bookmark flag from the arguments, and OnCreateView reloads the record from the database by that
 * id. Each OnResume re-parses the JSON file and rebuilds the linear layout in a fixed order:
 * headings, introductions, images with caption and description, then notes, warning and
 * maintenance cards, with a PDF link row always last. A floating action menu toggles the stored
 * bookmark and starts read-aloud. Read-aloud walks the layout's children by index, speaks each
 * child's text through a background task and advances on every completion callback until it
 * reaches the PDF link row. Lifecycle callbacks pause or stop speech and close the top player bar,
 * while the image popup dims the content through the frame's foreground alpha.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Clans.Fab;
using Java.IO;
using Org.Json;
using Org.Sufficientlysecure.Htmltextview;
using AlviVex.business;
using AlviVex.business.common;
using AlviVex.DAO;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.task;
using AlviVex.Utils;
using AlviVex.Widgets;

namespace AlviVex.Fragments
{


    /// <summary>
    /// The fragment is its own listener for scroll, speech-engine init, read-aloud progress, popup
    /// touch and popup dismiss callbacks, so it is passed as "this" to the helpers that raise them.
    /// Build it through newInstance so OnCreate finds the arguments bundle.
    /// </summary>
    public class DetailManualFragment : BaseFragment, View.IOnScrollChangeListener, TextToSpeechActionListener, TTSAudioFeedbackListener, ReadAloudListener, TextToSpeechUtility.SpeechInitListener, TextToSpeech.IOnInitListener, View.IOnTouchListener, PopupWindow.IOnDismissListener

    {
        //Local Variables

        private bool isActivityResumed;

        /// <summary>
        /// Database key of the entry. OnCreate takes it from the arguments, and it is used to
        /// reload the record and to save the bookmark; it stays 0 when there are no arguments.
        /// </summary>
        private int contentID = 0;
        /// <summary>
        /// Relative path of the JSON content. OnCreateView replaces the argument value with the
        /// database value. Its prefix picks both the PDF link text and the PDF file.
        /// </summary>
        private string jsonPath = null;
        /// <summary>
        /// Current bookmark state. It is re-read from the database after each toggle so the FAB
        /// label matches what is stored.
        /// </summary>
        private bool bookmarked = false;

        public View view;
        /// <summary>
        /// Bundle keys written by both newInstance overloads and read back in OnCreate.
        /// </summary>
        private static string ARG_MANUAL_CONTENT_ID = "ARG_MANUAL_CONTENT_ID";
        private static string ARG_MANUAL_JSON_PATH = "ARG_MANUAL_JSON_PATH";
        private static string ARG_MANUAL_BOOKMARKED = "ARG_MANUAL_BOOKMARKED";



        private JsonParserBL jsonParserBL;
        private DetailManualDTO detailManualDTO;
        private QuickGuideBL quickGuideBL;
        private ManualSnapshotDAO manualSnapshotDAO;
        /// <summary>
        /// Snapshot of the layout's child count, taken whenever reading starts or resumes.
        /// readAloud stops walking at this bound.
        /// </summary>
        private int totalChildCount;
        /// <summary>
        /// Index of the layout child being read. It goes back to 0 on init, stop, resume and
        /// OnStop.
        /// </summary>
        private int childPosition = 0;
        /// <summary>
        /// Guards against resuming speech twice. Resume paths set it to true, and pause and stop
        /// paths set it to false.
        /// </summary>
        private bool isTTSResumed;

        /// <summary>
        /// DEFAULT while reading, PAUSED or STOPPED otherwise. The PDF link click stops speech only
        /// when this is DEFAULT.
        /// </summary>
        private TextToSpeechUtility.TTSReadingState ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;

        /// <summary>
        /// Non-cancelable dialog shown from the read-aloud tap until the first utterance starts or
        /// initialisation fails.
        /// </summary>
        private Android.App.ProgressDialog mProgressDialog;
        private bool isReading;
        /// <summary>
        /// Top-aligned player bar with pause/play and stop controls, shown while reading.
        /// </summary>
        private Android.Widget.PopupWindow popupWindow;
        /// <summary>
        /// Enlarged-image popup. Image clicks open a new one only when none is showing.
        /// </summary>
        private Android.Widget.PopupWindow imageViewDialog;
        private File mPDFDownloadFolder;
        private File mPDFFile;
        private TextView textViewPDF;
        private TextToSpeechUtility textToSpeechUtility;

        /// <summary>
        /// Folder prefix joined with the image file names from the JSON, for both thumbnails and
        /// the popup.
        /// </summary>
        private string path = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.ACTUAL_IMAGE_FILES_FOLDER;
        private List<SpeechTextSelectionDTO> speechTextSelectionDTOs;
        public LinearLayout detailManualLayoutFrame;
        public ScrollView detailManualScroll;
        public FrameLayout detailManualFrameLayout;
        protected FloatingActionButton readaloudFAB, bookmarkFAB;
        protected FloatingActionMenu floatingActionMenu;
        /// <summary>
        /// Child currently being read. It is held in a field so the scroll lambda and the id checks
        /// at the end of readAloud refer to the same view.
        /// </summary>
        private View viewTemp;

        private ImageView iv_home;
        private ImageView iv_search;
        private TextView title_Text;

        /// <summary>
        /// Parameterless constructor that Android uses to recreate the fragment; all state comes
        /// from Arguments.
        /// </summary>
        public DetailManualFragment()
        {
        }

        /// <summary>
        /// Returns a new fragment, not this one, with the DTO's id, JSON path and bookmark flag
        /// copied into its arguments.
        /// </summary>
        public DetailManualFragment newInstance(DetailManualDTO detailManualDTO)
        {
            DetailManualFragment fragment = new DetailManualFragment();
            var bundle = new Bundle();
            bundle.PutInt(ARG_MANUAL_CONTENT_ID, detailManualDTO.content_Id);
            bundle.PutString(ARG_MANUAL_JSON_PATH, detailManualDTO.contentXML_Path);
            bundle.PutBoolean(ARG_MANUAL_BOOKMARKED, detailManualDTO.isBookmarked);
            fragment.Arguments = bundle;
            return fragment;
        }

        /// <summary>
        /// Same as the DTO overload but starts unbookmarked; OnCreateView later replaces the flag
        /// with the database value.
        /// </summary>
        public DetailManualFragment newInstance(int contentID, string jsonpath)
        {
            DetailManualFragment fragment = new DetailManualFragment();
            var bundle = new Bundle();
            bundle.PutInt(ARG_MANUAL_CONTENT_ID, contentID);
            bundle.PutString(ARG_MANUAL_JSON_PATH, jsonpath);
            bundle.PutBoolean(ARG_MANUAL_BOOKMARKED, false);
            fragment.Arguments = bundle;
            return fragment;
        }

        /// <summary>
        /// Depends on manualSnapshotDAO, which OnCreate creates first. The record reloaded by
        /// contentID overrides the path and bookmark flag taken from the arguments, so the database
        /// decides what is shown.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_detail_manual, container, false);

            detailManualLayoutFrame = view.FindViewById<LinearLayout>(Resource.Id.detailmanualcontents);
            detailManualScroll = view.FindViewById<ScrollView>(Resource.Id.detailmanualscroll);
            detailManualFrameLayout = view.FindViewById<FrameLayout>(Resource.Id.framelayout);
            readaloudFAB = view.FindViewById<FloatingActionButton>(Resource.Id.readaloudFAB);
            bookmarkFAB = view.FindViewById<FloatingActionButton>(Resource.Id.bookmarkFAB);
            floatingActionMenu = view.FindViewById<FloatingActionMenu>(Resource.Id.menu_fab);

            detailManualDTO = manualSnapshotDAO.getDetailManualDetailsByID(contentID);
            jsonPath = detailManualDTO.contentXML_Path;
            bookmarked = detailManualDTO.isBookmarked;
            // Alpha 0 keeps the dimming foreground invisible; showImagePopup raises it to 180 and
            // OnDismiss sets it back to 0.
            detailManualFrameLayout.Foreground.Alpha = 0;
            bookmarkFAB.Click += (sender, e) =>
            {
                QuickGuideBL quickGuideBL = new QuickGuideBL(Activity);
                // Writes the inverted flag, then reads it back. For example, false is saved as
                // true, the re-read gives true, and the label becomes "remove bookmark" with the
                // bookmarked snackbar.
                manualSnapshotDAO.saveBookmarking(contentID, !bookmarked);
                bookmarked = manualSnapshotDAO.getDetailManualDetailsByID(contentID).isBookmarked;
                if (bookmarked)
                {
                    KYCUtilities.showSnackBar(Activity, floatingActionMenu, Resource.String.detailmanual_bookmark_Status, null, null);
                    bookmarkFAB.LabelText = (GetString(Resource.String.remove_bookmark_label));
                }
                else
                {
                    KYCUtilities.showSnackBar(Activity, floatingActionMenu, Resource.String.detailmanual_released_bookmark_Status, null, null);
                    bookmarkFAB.LabelText = (GetString(Resource.String.bookmark_label));
                }
                floatingActionMenu.Close(true);
            };

            readaloudFAB.Click += (sender, e) =>
            {
                floatingActionMenu.Close(true);
                // Dismissed by putAnimationToUI when speech starts, or by onError, onException or
                // a failed init.
                mProgressDialog = new Android.App.ProgressDialog(Activity);
                mProgressDialog.SetMessage(this.Activity.GetString(Resource.String.read_aloud_progress_load));
                mProgressDialog.SetCancelable(false);
                mProgressDialog.Show();

                // The utility gets this fragment as its listeners. Its init result arrives in
                // onInit or OnInit, which starts reading from child 0.
                textToSpeechUtility = TextToSpeechUtility.newInstance(Activity, this, this, this);
            };

            System.GC.Collect();
            return view;
        }


        public override void OnStart()
        {
            base.OnStart();
            // Touches on the content or outside the menu close an open menu, so it does not cover
            // the text being read.
            floatingActionMenu.SetClosedOnTouchOutside(true);
            detailManualLayoutFrame.Touch += (sender, e) =>
            {
                if (floatingActionMenu.IsOpened)
                {
                    floatingActionMenu.Close(true);
                }
            };
            detailManualScroll.SetOnScrollChangeListener(this);
        }


        /// <summary>
        /// Called from every OnResume. It clears the layout and re-parses the JSON, so all children
        /// are recreated. The order of AddView calls matters because read-aloud walks children by
        /// index. When parsing throws JSONException, only the stack trace is printed and
        /// detailManualDTO keeps its earlier value.
        /// </summary>
        private void showDataOnUI()
        {
            System.GC.Collect();
            detailManualLayoutFrame.RemoveAllViews();
            try
            {
                detailManualDTO = jsonParserBL.getObjectFromJsonFile(jsonPath);
            }
            catch (JSONException e)
            {
                e.PrintStackTrace();
            }
            if (detailManualDTO != null)
            {
                // Sets the FAB label from the stored flag, because the bookmark click handler only
                // runs after a user tap.
                if (bookmarked)
                {
                    bookmarkFAB.LabelText = (GetString(Resource.String.remove_bookmark_label));
                }
                else
                {
                    bookmarkFAB.LabelText = (GetString(Resource.String.bookmark_label));
                }

                // The toolbar title changes only when the content has a heading.
                if (detailManualDTO.contentHeading != null)
                {
                    mContextActivity.getmToolbar().Title = (detailManualDTO.contentHeading);
                }

                if (detailManualDTO.titleDTOs != null && !detailManualDTO.titleDTOs.Equals(""))
                {
                    // For each title it adds heading, then introduction, then for each subtitle
                    // its heading and image block. The block order is image, caption, description,
                    // notes, warnings, maintenance tips. Any empty field adds no view.
                    foreach (TitleDTO titleDTO in detailManualDTO.titleDTOs)
                    {
                        if (!String.IsNullOrEmpty(titleDTO.titleValue))
                        {
                            // The appended "<br>" renders as a trailing line break through
                            // Html.FromHtml. The next line then applies Headline5 over the style
                            // passed here.
                            TextView titleTextView = createTextViewToAdd(Resource.Id.detailmanual_Title, titleDTO.titleValue + "<br>", Resource.Style.TextAppearance_Headline_OnSurface_Medium, Resource.Dimension.detailmanual_title_margin_top, Resource.Dimension.detailmanual_title_margin_bottom);
                            ResourceCompat.setTextApperence(Activity, titleTextView, Resource.Style.TextAppearance_MaterialComponents_Headline5);
                            detailManualLayoutFrame.AddView(titleTextView);
                        }

                        if (!String.IsNullOrEmpty(titleDTO.introduction))
                        {
                            detailManualLayoutFrame.AddView(createTextViewToAdd(Resource.Id.detailmanual_introduction, titleDTO.introduction + "<br>", Resource.Style.TextAppearance_BodyLarge_OnSurface, Resource.Dimension.detailmanual_title_margin_top, Resource.Dimension.detailmanual_title_margin_bottom));
                        }
                        if (titleDTO.subTitleDTOs != null)
                        {
                            foreach (SubTitleDTO subTitle in titleDTO.subTitleDTOs)
                            {
                                if (!String.IsNullOrEmpty(subTitle.titleValue))
                                {
                                    detailManualLayoutFrame.AddView(createTextViewToAdd(Resource.Id.detailmanual_subtitle, subTitle.titleValue + "<br>", Resource.Style.TextAppearance_Headline_OnSurface_Medium, Resource.Dimension.detailmanual_header_secondary_margin_top, Resource.Dimension.detailmanual_title_margin_bottom));
                                }
                                if (subTitle.contentImage != null)
                                {
                                    ImageDTO imageDTO = subTitle.contentImage;

                                    if (!String.IsNullOrEmpty(imageDTO.filePath))
                                    {

                                        ImageView imageView = new ImageView(Activity);
                                        // Wraps content with 10 px top and bottom margins;
                                        // adjust-bounds plus FitCenter keep the image's aspect
                                        // ratio.
                                        LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                                        layoutParams.SetMargins(0, 10, 0, 10);
                                        imageView.LayoutParameters = layoutParams;
                                        imageView.SetAdjustViewBounds(true);
                                        imageView.SetScaleType(ImageView.ScaleType.FitCenter);
                                        // The tag carries the relative file path so the click
                                        // handler can pass it to showImagePopup.
                                        imageView.Tag = (imageDTO.filePath);
                                        imageView.Click += (sender, e) =>
                                        {
                                            if (floatingActionMenu.IsOpened)
                                            {
                                                floatingActionMenu.Close(true);
                                            }
                                            // Prevents stacking a second popup while one is open.
                                            if (imageViewDialog == null || !imageViewDialog.IsShowing)
                                            {
                                                showImagePopup(imageView, imageView.Tag.ToString());
                                            }
                                        };


                                        // The string form of what getBitmapfromAssest returns is
                                        // treated as a file path. Picasso then loads that file
                                        // into the thumbnail.
                                        String the_path_of_image = GlobalClass.getBitmapfromAssest(Activity, path + imageDTO.filePath).ToString();
                                        File fs = new File(the_path_of_image);
                                        Square.Picasso.Picasso.With(Activity)
                                              .Load(fs)
                                              .Into(imageView);

                                        detailManualLayoutFrame.AddView(imageView);
                                    }
                                    if (!String.IsNullOrEmpty(imageDTO.imageCaption))
                                    {
                                        detailManualLayoutFrame.AddView(createTextViewToAdd(Resource.Id.imagecaption, "" + imageDTO.imageCaption, Resource.Style.TextAppearance_BodyLarge_OnSurface, Resource.Dimension.detailmanual_title_margin_top, Resource.Dimension.detailmanual_title_margin_bottom));
                                    }
                                    if (!String.IsNullOrEmpty(imageDTO.imageDescription))
                                    {
                                        detailManualLayoutFrame.AddView(createTextViewToAdd(Resource.Id.imagedescription, "" + imageDTO.imageDescription, Resource.Style.TextAppearance_BodyLarge_OnSurface, Resource.Dimension.detailmanual_title_margin_top, Resource.Dimension.detailmanual_title_margin_bottom));
                                    }
                                    if (!String.IsNullOrEmpty(imageDTO.notes))
                                    {
                                        // The card keeps heading and body in separate text views,
                                        // so readAloud speaks them as two items.
                                        NotesAndWarningWidget notes = new NotesAndWarningWidget(Activity);
                                        notes.setHeadingText(GetString(Resource.String.done_heading_notes));
                                        notes.setHeadingIcon(Resource.Drawable.ic_notes);
                                        FrameLayout.LayoutParams layout = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                                        notes.LayoutParameters = layout;
                                        notes.setBackgroundColor(Resource.Color.detailmanual_notes_card_background);
                                        notes.setHeaderTextStyle(Resource.Style.TextAppearance_LabelLarge_OnSurface_Variant_Medium_NoCapitalization);
                                        notes.setDataText(imageDTO.notes);
                                        detailManualLayoutFrame.AddView(notes);
                                    }

                                    if (!String.IsNullOrEmpty(imageDTO.warnings))
                                    {
                                        NotesAndWarningWidget warnings = new NotesAndWarningWidget(Activity);
                                        FrameLayout.LayoutParams layout = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                                        warnings.LayoutParameters = layout;
                                        warnings.setHeadingText(GetString(Resource.String.detailmanual_warnings_title));
                                        warnings.setHeadingIcon(Resource.Drawable.ic_yellow_warning);
                                        warnings.setBackgroundColor(Resource.Color.notificationwarning_border);
                                        warnings.setHeaderTextStyle(Resource.Style.TextAppearance_LabelLarge_OnSurface_Variant_Medium_NoCapitalization);

                                        warnings.setDataText(imageDTO.warnings);
                                        detailManualLayoutFrame.AddView(warnings);
                                    }
                                    if (!String.IsNullOrEmpty(imageDTO.maintenanceTips))
                                    {
                                        NotesAndWarningWidget maintenceTips = new NotesAndWarningWidget(Activity);
                                        maintenceTips.setHeadingText(GetString(Resource.String.detailmanual_maintainence_tips_title));
                                        maintenceTips.setHeadingIcon(Resource.Drawable.ic_remove_circle_outline_black_24dp);
                                        FrameLayout.LayoutParams layout = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                                        maintenceTips.LayoutParameters = layout;
                                        maintenceTips.setBackgroundColor(Resource.Color.detailmanual_maintenance_card_background);
                                        maintenceTips.setHeaderTextStyle(Resource.Style.TextAppearance_LabelLarge_OnSurface_Variant_Medium_NoCapitalization);
                                        maintenceTips.setDataText(imageDTO.maintenanceTips);
                                        detailManualLayoutFrame.AddView(maintenceTips);
                                    }
                                }

                            }
                        }
                    }
                }
            }
            // Runs even when the DTO is null, so the PDF link is always the last child. readAloud
            // uses it as the end marker.
            createOnlinePdfLink();
        }

        /// <summary>
        /// The popup is focusable and outside-touchable, so a tap outside closes it, and its
        /// dismiss listener clears the dimming. The full image is decoded and scaled by an async
        /// task, not on the UI thread.
        /// </summary>
        private void showImagePopup(View imageView, String imagePath)
        {
            LayoutInflater inflater = (LayoutInflater)Activity.GetSystemService(Android.Content.Context.LayoutInflaterService);
            View popupView = inflater.Inflate(Resource.Layout.detailmanual_imagepopup, null);
            Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics();
            Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);


            imageViewDialog = new PopupWindow(Context);
            imageViewDialog.ContentView = popupView;
            imageViewDialog.Height = ViewGroup.LayoutParams.WrapContent;
            // Widened by 20 dp over the thumbnail. For example, a 300 px thumbnail at density 2.0
            // gives 300 + 40 = 340 px.
            imageViewDialog.Width = imageView.Width + (int)(20 * metrics.Density);
            imageViewDialog.OutsideTouchable = true;
            imageViewDialog.Focusable = true;

            int yOffset = 0;
            // Below API 21 the popup is shifted 40 px down; the player bar uses the same offset.
            if ((int)Build.VERSION.SdkInt < 21)
            {
                yOffset = 40;
            }
            //Show your popup window
            imageViewDialog.ShowAtLocation(popupView, GravityFlags.Center, 0, yOffset);

            ScaleImageView imageViewZoomable = (ScaleImageView)popupView.FindViewById(Resource.Id.imagePopup);
            var task = new ScaleAndShowImageAsyncTask(Activity, imageViewZoomable, path + imagePath);
            // The thread-pool executor lets this task run alongside the read-aloud task instead of
            // queueing behind it.
            task.ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor);

            // Dims the content to 180 of 255 while the popup is shown.
            detailManualFrameLayout.Foreground.SetAlpha(180);
            imageViewDialog.SetOnDismissListener(this);
        }

        /// <summary>
        /// Builds a full-width text view with the given id. The text is parsed as HTML and stored
        /// as Spannable so putAnimationToUI can later swap in highlighted spans. A textStyle of 0
        /// keeps the default appearance.
        /// </summary>
        public TextView createTextViewToAdd(int id, String textValue, int textStyle, int marginTop, int marginBottom)
        {
            TextView textView = new TextView(Activity);
            textView.Id = id;
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            textView.LayoutParameters = layoutParams;
            textView.SetText(Android.Text.Html.FromHtml(textValue), TextView.BufferType.Spannable);
            if (textStyle != 0)
            {
                AlviVex.Utils.ResourceCompat.setTextApperence(Activity, textView, textStyle);
            }
            return textView;
        }

        /// <summary>
        /// Runs before OnCreateView and creates the DAO and parsers that OnCreateView and
        /// showDataOnUI need.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            quickGuideBL = new QuickGuideBL(Activity);
            manualSnapshotDAO = new ManualSnapshotDAO(Activity);
            if (Arguments != null)
            {
                contentID = Arguments.GetInt(ARG_MANUAL_CONTENT_ID);
                jsonPath = Arguments.GetString(ARG_MANUAL_JSON_PATH);
                bookmarked = Arguments.GetBoolean(ARG_MANUAL_BOOKMARKED);
            }
            jsonParserBL = new JsonParserBL(Activity);

        }

        public void OnScrollChange(View v, int scrollX, int t, int oldScrollX, int oldt)
        {
            Activity.RunOnUiThread(() =>
            {
            });
        }

        /// <summary>
        /// Shows the menu after an upward scroll of more than 5 px and hides it after a downward
        /// one. For example, going from 100 to 90 gives 90 + 5 &lt; 100, so it shows; going to 106
        /// gives 106 - 5 &gt; 100, so it hides. Moves within 5 px, and negative positions, leave it
        /// unchanged.
        /// </summary>
        private void showHideFBM(int t, int oldt)
        {
            if (t >= 0 && oldt >= 0)
            {
                if (t + 5 < oldt)
                {
                    if (floatingActionMenu.IsMenuHidden)
                    {
                        floatingActionMenu.ShowMenu(true);
                    }
                }
                else if (t - 5 > oldt)
                {
                    if (!floatingActionMenu.IsMenuHidden)
                    {
                        floatingActionMenu.HideMenu(true);
                    }
                }
            }
        }

        /// <summary>
        /// Clears isTTSResumed so a later start or play can resume, and records STOPPED.
        /// </summary>
        public void stopTTSListener()
        {
            textToSpeechUtility.stopTTS();
            isTTSResumed = false;
            ttsReadingState = TextToSpeechUtility.TTSReadingState.STOPPED;
            if (popupWindow != null && popupWindow.IsShowing)
            {
                alertDialogClose();
            }

        }

        /// <summary>
        /// Posts the dismiss to the UI thread so callers on any thread can use it. popupWindow must
        /// not be null.
        /// </summary>
        private void alertDialogClose()
        {
            Activity.RunOnUiThread(() =>
            {
                popupWindow.Dismiss();
            });
        }

        /// <summary>
        /// Re-counts children because OnResume may have rebuilt the layout. It resumes only while
        /// the fragment is resumed and not already resumed, so repeated calls do not restart
        /// speech.
        /// </summary>
        public void startTTSListener()
        {
            totalChildCount = detailManualLayoutFrame.ChildCount;
            if (isActivityResumed && !isTTSResumed)
            {
                isTTSResumed = true;
                textToSpeechUtility.resumeTTS(Activity, false);
                ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
                isReading = true;
            }
        }

        public void pauseTTSListener()
        {
            // Marks PAUSED and clears isTTSResumed so startTTSListener or the play button can
            // resume later.
            textToSpeechUtility.pauseTTS(true);
            isTTSResumed = false;
            ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
        }

        /// <summary>
        /// Advances to the next child and reads it. The bar is dismissed when the finished child is
        /// third from last: with 10 children, after child 7 and before moving to 8.
        /// </summary>
        public void onCompleteOneText()
        {
            if (childPosition == totalChildCount - 3)
            {
                alertDialogClose();
            }
            childPosition++;
            readAloud();
        }

        /// <summary>
        /// Assumes mProgressDialog was created by the read-aloud tap.
        /// </summary>
        public void onError()
        {
            isReading = false;
            mProgressDialog.Dismiss();
            Toast.MakeText(Activity, "Please try later", ToastLength.Short).Show();
        }

        /// <summary>
        /// Runs on the UI thread. On the first STARTED state while the progress dialog is up, it
        /// dismisses the dialog and opens the player bar once. It then replaces the target text
        /// view's text with the supplied spannable, which carries the highlight.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, Android.Text.ISpannable spanText, TextToSpeechUtility.TTSState state)
        {
            Activity.RunOnUiThread(() =>
            {
                if (state == TextToSpeechUtility.TTSState.STARTED)
                {
                    if (mProgressDialog != null && mProgressDialog.IsShowing)
                    {
                        mProgressDialog.Dismiss();
                        if (popupWindow == null || !popupWindow.IsShowing)
                        {
                            showPopUpWithStopReading();
                        }
                    }

                }

                // For note cards the target is the inner heading or body view, so the highlight
                // lands on the part being spoken.
                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Android.Graphics.Color color = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.detailmanual_tts_highlight));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);
                }
            });
        }

        /// <summary>
        /// The int-status overload does nothing; the OperationResult overloads handle
        /// initialisation.
        /// </summary>
        public void onInit(int status)
        {

        }

        /// <summary>
        /// Same logic as OnInit. On success it snapshots the child count and reads from child 0;
        /// otherwise it closes the progress dialog and shows a toast.
        /// </summary>
        public void onInit(OperationResult status)
        {
            if (status == OperationResult.Success)
            {
                totalChildCount = detailManualLayoutFrame.ChildCount;
                childPosition = 0;
                readAloud();

            }
            else
            {
                mProgressDialog.Dismiss();
                Toast.MakeText(Activity, "Please try later", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Clears the reading flag and closes the progress dialog if it is still showing.
        /// </summary>
        public void onException(Exception e)
        {
            isReading = false;
            if (mProgressDialog != null && mProgressDialog.IsShowing)
            {
                mProgressDialog.Dismiss();
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // OnResume rebuilds every child, so the read position goes back to the top.
            childPosition = 0;
            isReading = false;
            isActivityResumed = true;
            if (isReading)
            {
                if (textToSpeechUtility != null && !isTTSResumed)
                {
                    isTTSResumed = true;
                    textToSpeechUtility.resumeTTS(Activity, true);
                }
                ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
            }
            showDataOnUI();
        }

        /// <summary>
        /// The bar opens while speech is running, so it starts with the pause icon. The ttsstopbtn
        /// view toggles pause and play, and the ttsstoptextbtn view stops reading.
        /// </summary>
        private void showPopUpWithStopReading()
        {
            createAlertDialogue();
            ((ImageView)popupWindow.ContentView.FindViewById(Resource.Id.ttsstopimgbtn)).SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.ic_pause_icon));
            popupWindow.ContentView.FindViewById(Resource.Id.ttsstopbtn).Click += ttsButtonPause;
            popupWindow.ContentView.FindViewById(Resource.Id.ttsstoptextbtn).Click += ttsButtonStop;
        }

        /// <summary>
        /// The bar is neither focusable nor outside-touchable, so the page stays usable beneath it.
        /// Its touches go through OnTouch first, and it is pinned to the top of the window.
        /// </summary>
        private void createAlertDialogue()
        {
            popupWindow = new PopupWindow(Activity);
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                popupWindow.ContentView = LayoutInflater.From(Activity).Inflate(Resource.Layout.tts_layout_top_aligned, null);
            }
            else
            {
                popupWindow.ContentView = LayoutInflater.From(Activity).Inflate(Resource.Layout.tts_layout_top_aligned, null);
            }
            popupWindow.Height = ViewGroup.LayoutParams.WrapContent;
            popupWindow.Width = ViewGroup.LayoutParams.WrapContent;
            popupWindow.AnimationStyle = Resource.Style.TTSPlayerAnimateTrans;
            popupWindow.Focusable = false;
            popupWindow.OutsideTouchable = false;
            popupWindow.SetTouchInterceptor(this);
            //Show your popup window
            int yOffset = 0;
            if ((int)Build.VERSION.SdkInt < 21)
            {
                yOffset = 40;
            }
            popupWindow.ShowAtLocation(popupWindow.ContentView, GravityFlags.Top, 0, yOffset);
        }

        //Handle button click actions

        private void ttsButtonStop(Object sender, EventArgs e)
        {
            // Resetting childPosition makes the next read-aloud start from the first child.
            Activity.RunOnUiThread(() =>
            {
                childPosition = 0;
                isReading = false;
                textToSpeechUtility.stopTTS();
                if (popupWindow != null && popupWindow.IsShowing)
                {
                    alertDialogClose();
                }
            });
        }

        private void ttsButtonPause(Object sender, EventArgs e)
        {
            Activity.RunOnUiThread(() =>
            {
                // The label text is the only record of the mode: when it equals the pause string,
                // reading is active and this tap pauses; otherwise the tap resumes.
                TextView ttsTextPlaypause = (TextView)popupWindow.ContentView.FindViewById(Resource.Id.ttsstoptextbtn);
                ImageView imageButtonPlayPause = (ImageView)popupWindow.ContentView.FindViewById(Resource.Id.ttsstopimgbtn);
                if (ttsTextPlaypause.Text.ToString().Equals(GetString(Resource.String.tts_textview_pause)))
                {
                    textToSpeechUtility.pauseTTS(true);
                    isTTSResumed = false;
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
                    isReading = false;
                    Android.Graphics.Drawables.Drawable playicon = Resources.GetDrawable(Resource.Drawable.ic_play_icon);
                    imageButtonPlayPause.SetBackgroundDrawable(playicon);
                    ttsTextPlaypause.Text = GetString(Resource.String.tts_textview_play);
                }
                else
                {
                    // Re-counts children before resuming because the layout may have been rebuilt
                    // while paused.
                    totalChildCount = detailManualLayoutFrame.ChildCount;
                    isTTSResumed = true;
                    textToSpeechUtility.resumeTTS(Activity, false);
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
                    isReading = true;
                    ttsTextPlaypause.Text = GetString(Resource.String.tts_textview_pause);

                    Android.Graphics.Drawables.Drawable pauseicon = Resources.GetDrawable(Resource.Drawable.ic_pause_icon);
                    imageButtonPlayPause.SetBackgroundDrawable(pauseicon);
                }
            });
        }

        /// <summary>
        /// Builds the speech items for the current child. A TextView or HtmlTextView gives one
        /// item, and a notes card gives two: heading, then body. Views with no items, such as
        /// images, are skipped by recursing to the next index. Reaching the PDF link row stops
        /// speech; any other child is handed to ReadAloudAsyncTask, whose completion calls
        /// onCompleteOneText.
        /// </summary>
        private void readAloud()
        {
            if (childPosition < totalChildCount)
            {
                viewTemp = detailManualLayoutFrame.GetChildAt(childPosition);
                speechTextSelectionDTOs = new List<SpeechTextSelectionDTO>();
                // Type checks run in order and the first match wins, so each child adds one or two
                // items.
                if (viewTemp is TextView)
                {
                    SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
                    speechTextSelectionDTO.contentText = ((TextView)viewTemp).Text;
                    speechTextSelectionDTO.contentView = viewTemp;
                    speechTextSelectionDTOs.Add(speechTextSelectionDTO);
                }
                else if (viewTemp is HtmlTextView)
                {
                    SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
                    speechTextSelectionDTO.contentText = ((HtmlTextView)viewTemp).Text;
                    speechTextSelectionDTO.contentView = viewTemp;
                    speechTextSelectionDTOs.Add(speechTextSelectionDTO);
                }
                else if (viewTemp is NotesAndWarningWidget)
                {
                    SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
                    speechTextSelectionDTO.contentText = ((NotesAndWarningWidget)viewTemp).getHeadingText().Text;
                    speechTextSelectionDTO.contentView = ((NotesAndWarningWidget)viewTemp).getHeadingText();
                    speechTextSelectionDTOs.Add(speechTextSelectionDTO);

                    speechTextSelectionDTO = new SpeechTextSelectionDTO();
                    speechTextSelectionDTO.contentText = (((NotesAndWarningWidget)viewTemp).getDataText());
                    speechTextSelectionDTO.contentView = ((NotesAndWarningWidget)viewTemp).getDataTextView();
                    speechTextSelectionDTOs.Add(speechTextSelectionDTO);
                }

                // Scrolls the child into view using its Y offset in the layout before it is
                // spoken.
                if (!KiteUtilities.isViewInScreeRect(viewTemp, detailManualScroll))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        detailManualScroll.ScrollTo(0, (int)viewTemp.GetY());
                    });
                }
            }
            // Empty items mean an image or other non-text child. For example, title, image,
            // caption reads the title, skips the image, then reads the caption.
            if (!speechTextSelectionDTOs.Any())
            {
                childPosition++;
                readAloud();
            }
            else if (viewTemp.Id != Resource.Id.ttsfullmanuallink)
            {
                // The flag is true only for the last child before the PDF link: with 10 children,
                // child 8.
                new ReadAloudAsyncTask(speechTextSelectionDTOs, Activity, textToSpeechUtility, this).ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor, childPosition == totalChildCount - 2);
            }
            else if (viewTemp.Id == Resource.Id.ttsfullmanuallink) // tts full manual link
            {
                // The PDF link row ends reading: speech stops, the state becomes STOPPED and the
                // bar closes.
                isReading = false;
                textToSpeechUtility.stopTTS();
                isTTSResumed = false;
                ttsReadingState = TextToSpeechUtility.TTSReadingState.STOPPED;
                if (popupWindow != null && popupWindow.IsShowing)
                {
                    alertDialogClose();
                }
            }
            isReading = true;
        }

        /// <summary>
        /// Android's TextToSpeech.IOnInitListener callback. It mirrors onInit, starting from child
        /// 0 on success.
        /// </summary>
        public void OnInit([GeneratedEnum] OperationResult status)
        {
            if (status == OperationResult.Success)
            {
                totalChildCount = detailManualLayoutFrame.ChildCount;
                childPosition = 0;
                readAloud();
            }
            else
            {
                mProgressDialog.Dismiss();
                Toast.MakeText(Activity, "Please try later", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Creates the link row that readAloud treats as the end of content, identified by its
        /// ttsfullmanuallink id. The "json/IVI_Manual" prefix selects the complete-manual text; any
        /// other path gets the product-guide text.
        /// </summary>
        private void createOnlinePdfLink()
        {
            textViewPDF = new TextView(Activity);
            textViewPDF.Id = Resource.Id.ttsfullmanuallink;
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            layoutParams.SetMargins(4, 4, 4, 4);
            textViewPDF.LayoutParameters = layoutParams;
            textViewPDF.Gravity = GravityFlags.CenterVertical;
            if (jsonPath.StartsWith("json/IVI_Manual"))
            {
                textViewPDF.SetText(Android.Text.Html.FromHtml("<u><i>" + Resources.GetString(AlviVex.Resource.String.tts_complete_manual_download) + "</i></u> " + Resources.GetString(AlviVex.Resource.String.tts_complete_manual_register)), TextView.BufferType.Spannable);
            }
            else
            {
                textViewPDF.SetText(Android.Text.Html.FromHtml("<u><i>" + Resources.GetString(Resource.String.product_guide) + "</i></u> " + Resources.GetString(AlviVex.Resource.String.tts_complete_manual_register)), TextView.BufferType.Spannable);
            }
            textViewPDF.Clickable = true;
            textViewPDF.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            Android.Graphics.Drawables.Drawable pdficon = ResourceCompat.GetDrawable(Activity, Resource.Drawable.ic_pdf);
            textViewPDF.SetPadding(0, 7, 0, 0);
            textViewPDF.CompoundDrawablePadding = 10;
            KiteUtilities.setPdfTextColor(textViewPDF, mPDFFile, Activity);

            textViewPDF.Click += (sender, e) =>
            {
                //for tts
                if (ttsReadingState == TextToSpeechUtility.TTSReadingState.DEFAULT && textToSpeechUtility != null)
                {
                    // A tap during active reading stops speech and closes the bar before opening
                    // the PDF.
                    isReading = false;
                    textToSpeechUtility.stopTTS();
                    isTTSResumed = false;
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.STOPPED;
                    if (popupWindow != null && popupWindow.IsShowing)
                    {
                        alertDialogClose();
                    }
                }

                //implementation code for view pdf
                File filesDir = Activity.FilesDir;
                mPDFDownloadFolder = new File(filesDir.ToString());


                String path = null;
                // The infotainment manual's file name comes from the active vehicle's preferences,
                // falling back to a default constant.
                string infotainmentPDFName = FrameworkPreferencesUtility.getActiveVehicleSharedPreferences(Activity).GetString(Constants.INFOTAINMENT_PDF_FILENAME, Constants.DEFAULT_INFOTAINMENT_PDF_FILENAME);
                if (jsonPath.StartsWith("json/IVI_Manual"))
                {
                    path = FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.PDFS_FILES_PATH + File.Separator + infotainmentPDFName;
                }
                else if (jsonPath.StartsWith("json/Vehicle_Manual"))
                {
                    path = FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.PDFS_FILES_PATH + File.Separator + FrameworkConstants.OWNER_MANUALS_FILENAME;
                }
                mPDFFile = new File(path);
                // Opens the PDF only when the file exists; a missing file shows no message. A
                // failure while opening shows a toast.
                if (mPDFFile.Exists())
                {
                    try
                    {
                        KiteUtilities.showPdf(mPDFFile, Activity);
                    }
                    catch (Exception)
                    {
                        Android.Widget.Toast.MakeText(Activity, "Unable to open the manual.", Android.Widget.ToastLength.Long).Show();
                    }
                }
            };
            detailManualLayoutFrame.AddView(textViewPDF);

        }

        public override void OnDestroy()
        {
            // Same cleanup as OnPause, in case the fragment is destroyed without pausing first.
            base.OnDestroy();
            isActivityResumed = false;
            if (popupWindow != null && popupWindow.IsShowing)
            {
                alertDialogClose();
            }
            if (textToSpeechUtility != null)
            {
                textToSpeechUtility.pauseTTS(false);
                isTTSResumed = false;
                ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
            }
        }

        public override void OnPause()
        {
            // Closes the bar and pauses the engine, recording PAUSED. Speech resumes only through
            // startTTSListener or the play button.
            base.OnPause();
            isActivityResumed = false;
            if (popupWindow != null && popupWindow.IsShowing)
            {
                alertDialogClose();
            }
            if (textToSpeechUtility != null)
            {
                textToSpeechUtility.pauseTTS(false);
                isTTSResumed = false;
                ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
            }
        }

        public override void OnStop()
        {
            // Stops speech fully and resets the read position, while the recorded state stays
            // PAUSED.
            base.OnStop();
            isActivityResumed = false;
            childPosition = 0;
            if (textToSpeechUtility != null)
            {
                textToSpeechUtility.stopTTS();
                isTTSResumed = false;
                ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
            }
            isReading = false;
            if (popupWindow != null && popupWindow.IsShowing)
            {
                alertDialogClose();
            }
        }

        //Handle Menus
        public override void showHideHomeVisibility(bool showhide)
        {
            // The bookmark menu item is always hidden here because bookmarking goes through the
            // floating menu.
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
        public bool OnTouch(View v, MotionEvent motionEvent)
        {
            // Touches within the fragment root's width and height return false and reach the
            // player bar. Touches outside are consumed. For example, with a 1080 x 1920 root, a
            // touch at (-5, 10) is consumed.
            float lx = motionEvent.GetX();
            float ly = motionEvent.GetY();
            if (lx >= 0 && lx < view.Width && ly >= 0 && ly < view.Height)
            {
                return false;
            }
            return true;
        }
        public void OnDismiss()
        {
            // Only the image popup registers this listener, so the dimming clears when that popup
            // closes.
            detailManualFrameLayout.Foreground.SetAlpha(0);
        }
    }

}
