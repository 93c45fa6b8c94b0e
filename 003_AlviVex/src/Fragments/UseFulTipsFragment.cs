/*
 * Shows the stored useful tips as a list of category headings and tip texts, and reads that list
 * aloud one child view at a time. OnCreateView loads the tips from the DAO and
 * configureInputForUsefulTips turns them into TextViews. The floating button calls readAloud,
 * which hands the current child to a ReadAloudAsyncTask, and the speech callback onCompleteOneText
 * moves childPosition on and reads the next child. The position, the child count and the reading
 * flags are shared by these callbacks, the popup's pause and stop buttons and the lifecycle
 * overrides, which pause speech when the fragment leaves the screen.
 */
namespace AlviVex.Fragments
{
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Android.Runtime;
    using Android.Speech.Tts;
    using Android.Support.V4.App;
    using Android.Support.V4.Content;
    using Android.Text;
    using Android.Util;
    using Android.Views;
    using Android.Views.Animations;
    using Android.Widget;
    using Clans.Fab;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlviVex.business;
    using AlviVex.DAO.Data;
    using AlviVex.DTO;
    using AlviVex.listeners;
    using AlviVex.task;
    using AlviVex.Utils;
    using AlviVex.Widgets;

    /// <summary>
    /// Acts as its own listener for the Android TextToSpeech engine, for the project's speech
    /// utility and read-aloud task callbacks, for popup dismissal and for both scroll-view scroll
    /// events.
    /// </summary>
    internal class UseFulTipsFragment : BaseFragment, TextToSpeech.IOnInitListener, TextToSpeechActionListener, TTSAudioFeedbackListener, ReadAloudListener, TextToSpeechUtility.SpeechInitListener, PopupWindow.IOnDismissListener, ScrollObservableScrollView.OnScrollChangedListener, View.IOnScrollChangeListener
    {

        //Intializing Views
        protected View view;
        protected LinearLayout usefulTipsLinearLayout;
        protected ScrollView usefulTipsScroll;

        /// <summary>
        /// Replaced by a fresh DAO result in OnCreateView and again in each OnResume.
        /// </summary>
        private List<UsefulTipDTO> usefulTipDTOs = new List<UsefulTipDTO>();
        private UsefulTipsBL usefulTipsBL;
        /// <summary>
        /// Snapshot of usefulTipsLinearLayout.ChildCount, taken when the engine initialises, on
        /// resume and when reading is restarted; readAloud stops once childPosition reaches it, so
        /// while it is still 0 a button press reads nothing.
        /// </summary>
        private int totalChildCount;
        /// <summary>
        /// Index of the layout child being read; reset to 0 on init, on stop, on resume and by the
        /// stop button.
        /// </summary>
        private int childPosition;
        private FloatingActionButton fabButton;
        private UsefulTipsDAO usefulTipsDAO;
        private ImageView iv_home;
        private ImageView iv_search;
        private TextView title_Text;
        private TextToSpeech tts;
        private Android.App.ProgressDialog mProgressDialog;
        private TextToSpeechUtility textToSpeechUtility;
        private List<SpeechTextSelectionDTO> speechTextSelectionDTOs = new List<SpeechTextSelectionDTO>();
        /// <summary>
        /// True while a reading sequence is meant to be running; OnResume resumes speech only when
        /// it is set.
        /// </summary>
        private bool isReading;
        private bool isActivityResumed;
        /// <summary>
        /// Guards resumeTTS so a second resume is skipped until a pause or stop clears it.
        /// </summary>
        private bool isTTSResumed;
        private TextToSpeechUtility.TTSReadingState ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
        private PopupWindow popupWindow;


        /// <summary>
        /// Set as soon as reading starts, so further presses of the floating button are ignored
        /// until a stop, pause, error, dismissal or OnStop clears it.
        /// </summary>
        private bool clickAudio = false;

        /// <summary>
        /// Callback of the Android TextToSpeech engine: on success it snapshots the child count and
        /// rewinds to the first child; on failure it only closes a loading dialog that is still
        /// showing.
        /// </summary>
        public void OnInit([GeneratedEnum] OperationResult status)
        {
            if (status == OperationResult.Success)
            {
                totalChildCount = usefulTipsLinearLayout.ChildCount;
                childPosition = 0;
            }
            else if (mProgressDialog != null && mProgressDialog.IsShowing)
            {
                mProgressDialog.Dismiss();
            }
        }
        public static Android.Support.V4.App.Fragment newInstance(Android.Content.Context context)
        {
            return new UseFulTipsFragment();
        }
        /// <summary>
        /// The order matters: the DAO and the speech utility must exist before the tips are built,
        /// and the layout must be filled before the engine's OnInit reads its child count.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ViewGroup view = (ViewGroup)inflater.Inflate(Resource.Layout.applicance_tips, container, false);
            usefulTipsDAO = new UsefulTipsDAO(this.Activity);
            usefulTipsLinearLayout = view.FindViewById<LinearLayout>(Resource.Id.useful_tips_linear_layout);
            usefulTipsScroll = view.FindViewById<ScrollView>(Resource.Id.useful_tips_scroll);
            fabButton = view.FindViewById<FloatingActionButton>(Resource.Id.fab_button);
            mContextActivity.getmToolbar().Title = "Important Tips";
            // Passing this as the init listener makes the engine call OnInit later, not during
            // this line.
            tts = new TextToSpeech(Activity, this);
            usefulTipsBL = new UsefulTipsBL(Activity);
            usefulTipDTOs = usefulTipsDAO.getAllUsefulTips();
            textToSpeechUtility = TextToSpeechUtility.newInstance(Activity, this, this, this);
            configureInputForUsefulTips(usefulTipDTOs);
            //To set Animation for Floting Button 
            fabButton.SetShowAnimation(AnimationUtils.LoadAnimation(Activity, Resource.Animation.fab_slide_in_from_bottom));
            fabButton.SetHideAnimation(AnimationUtils.LoadAnimation(Activity, Resource.Animation.fab_slide_out_to_bottom));
            fabButton.Click += (object sender, EventArgs e) =>
            {
                // While a reading is already running the press does nothing; otherwise a
                // non-cancelable loading dialog is shown and stays up until speech starts, fails
                // or runs past the last child.
                if(!clickAudio)
                {
                    mProgressDialog = new Android.App.ProgressDialog(Activity);
                    mProgressDialog.SetMessage(Activity.GetString(Resource.String.loadingMessage));
                    mProgressDialog.SetCancelable(false);
                    mProgressDialog.SetCanceledOnTouchOutside(false);
                    mProgressDialog.Show();
                    readAloud();
                }
            };

            // Scrolling reports here and goes to showHideFBM, which slides the floating button in
            // or out.
            usefulTipsScroll.SetOnScrollChangeListener(this);
            return view;

        }

        /// <summary>
        /// Speak Out.
        /// </summary>
        private void SpeakOut()
        {
            // Joins the text of the first totalChildCount children with no separator and speaks it
            // in one call, dropping anything already queued; each child is cast to TextView.
            string text = "";
            for (int i = 0; i < totalChildCount; i++)
            {
                View v = usefulTipsLinearLayout.GetChildAt(i);
                text += ((TextView)v).Text;
            }
            tts.Speak(text, QueueMode.Flush, null);
        }
        /// <summary>
        /// Configures the input for useful tips.
        /// </summary>
        /// <param name="resultList">The result list.</param>
        private void configureInputForUsefulTips(List<UsefulTipDTO> resultList)
        {
            List<UsefulTipDTO> resultListNew = new List<UsefulTipDTO>();
            resultListNew = resultList;
            // Groups the tips by category: tips whose category is null or empty are left out, and
            // tips sharing a category are collected into one list in their input order.
            Dictionary<string, List<String>> resultHashMap = new Dictionary<string, List<string>>();
            foreach (UsefulTipDTO useFulTipsDTO in resultList)
            {
                string category = useFulTipsDTO.category;
                if (category != null && !((category).Equals("")))
                {
                    if (resultHashMap.Keys.Contains(category))
                    {
                        resultHashMap[category].Add(useFulTipsDTO.tip);
                    }
                    else
                    {
                        List<string> val = new List<string>();
                        val.Add(useFulTipsDTO.tip);
                        resultHashMap.Add(category, val);
                    }
                }
            }
            // The layout is cleared first, so calling this again from OnResume replaces the old
            // views instead of adding to them.
            usefulTipsLinearLayout.RemoveAllViews();
            for (int i = 0; i < resultHashMap.Count; i++)
            {
                // Example: tips (A, t1), (B, t2), (A, t3) group as A → [t1, t3] and B → [t2],
                // giving five children: heading A, t1, t3, heading B, t2, with categories taken in
                // the dictionary's enumeration order.
                KeyValuePair<string, List<String>> element1 = resultHashMap.ElementAt(i);
                string key = element1.Key;
                List<String> array = element1.Value;
                if (!TextUtils.IsEmpty(key))
                {
                    // Headings get 1 px top margin and 5 px vertical padding; tips below get 10 px
                    // vertical padding and a list background. Every view shares the tips_label id.
                    TextView textViewToAddCategory = createTextViewToAdd(Resource.Id.tips_label, key, Resource.Style.UsefulTipsCategoryStyle, 1, 0, 5, 5);
                    textViewToAddCategory.SetTextColor(Android.Graphics.Color.ParseColor("#2380DD"));
                    textViewToAddCategory.SetTypeface(textViewToAddCategory.Typeface, TypefaceStyle.Bold);
                    textViewToAddCategory.SetTextSize(ComplexUnitType.Sp, 16);
                    usefulTipsLinearLayout.AddView(textViewToAddCategory);
                    for (int j = 0; j < array.Count; j++)
                    {
                        TextView textViewToAddTips = createTextViewToAdd(Resource.Id.tips_label, array[j], Resource.Style.UsefulTipsNormalStyle, 1, 0, 10, 10);
                        textViewToAddTips.SetBackgroundResource(Resource.Drawable.list_layout_bg);
                        textViewToAddTips.SetTextSize(ComplexUnitType.Sp, 16);
                        usefulTipsLinearLayout.AddView(textViewToAddTips);
                    }


                }
            }
        }

        /// <summary>
        /// Reads the aloud.
        /// </summary>
        private void readAloud()
        {
            clickAudio = true;
             // The readable range is children 0 to totalChildCount − 1; past it, the else branch
             // closes the loading dialog.
             if (childPosition < totalChildCount)
            {
                    View viewTemp = usefulTipsLinearLayout.GetChildAt(childPosition);
                    speechTextSelectionDTOs = new List<SpeechTextSelectionDTO>();
                    string skip = "";
                    // Only TextView children are read; any other child leaves the list empty, and
                    // the branch below skips to the next index by recursing.
                    if (viewTemp is TextView )
                    {
                        SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
                        speechTextSelectionDTO.contentText = ((TextView)viewTemp).Text;
                        speechTextSelectionDTO.contentView = (TextView)viewTemp;
                        speechTextSelectionDTOs.Add(speechTextSelectionDTO);

                    }
                    if (speechTextSelectionDTOs.Count == 0)
                    {
                        childPosition++;
                        readAloud();
                    }
                    else
                    {
                        // The last argument tells the task whether this child is the final one,
                        // e.g. true for child 4 of 5.
                        new ReadAloudAsyncTask(speechTextSelectionDTOs, Activity, textToSpeechUtility, this).ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor, childPosition == totalChildCount - 1);
                    }
                    // Scrolls the child to the top when it is not fully visible, so the text being
                    // spoken stays on screen.
                    if (!isViewInScreeRect(viewTemp, usefulTipsScroll))
                    {
                        this.Activity.RunOnUiThread(() => {
                            usefulTipsScroll.ScrollTo(0, (int)viewTemp.GetY());
                        });
                    }
                    isReading = true;
            }
            else if (mProgressDialog != null && mProgressDialog.IsShowing)
            {
                mProgressDialog.Dismiss();
                clickAudio = false;
            }
        }

        /// <summary>
        /// Creates the text view to add.
        /// </summary>
        /// <param name="useful_tip_category">The useful tip category.</param>
        /// <param name="key">The key.</param>
        /// <param name="marginTop">The margin top.</param>
        /// <param name="marginBottom">The margin bottom.</param>
        /// <param name="paddingTop">The padding top.</param>
        /// <param name="paddingBottom">The padding bottom.</param>
        /// <returns></returns>
        private TextView createTextViewToAdd(int useful_tip_category, String key, int useful_tips_listview_heading, int marginTop, int marginBottom, int paddingTop, int paddingBottom)
        {
            // Builds a full-width, wrap-height TextView with 15 px left and right padding and the
            // given id, text, vertical margins and vertical padding.
            TextView textViewToAdd = new TextView(Activity);
            textViewToAdd.Id = useful_tip_category;
            LinearLayout.LayoutParams newTextViewParam = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            newTextViewParam.SetMargins(0, marginTop, 0, marginBottom);
            textViewToAdd.SetPadding(15, paddingTop, 15, paddingBottom);
            textViewToAdd.LayoutParameters = newTextViewParam;
            textViewToAdd.Text = key;
            return textViewToAdd;
        }

        public override void OnDestroy()
        {
            // Same steps as OnPause: close the popup, then pause speech and record the paused
            // state so OnResume can resume it.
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

        /// <summary>
        /// Another init callback: rewinds to the first child and snapshots the current child count,
        /// whatever the status.
        /// </summary>
        public void onInit(int status)
        {
            totalChildCount = usefulTipsLinearLayout.ChildCount;
            childPosition = 0;
        }

        /// <summary>
        /// Called when reading throws: marks reading as stopped, closes a loading dialog still
        /// showing and lets the floating button start again.
        /// </summary>
        public void onException(Exception e)
        {
            isReading = false;
            if (mProgressDialog != null && mProgressDialog.IsShowing)
            {
                mProgressDialog.Dismiss();
            }
            clickAudio = false;

        }

        /// <summary>
        /// Stop request: stops the utility, records STOPPED, closes the popup and lets the button
        /// start reading again.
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
            clickAudio = false;
        }

        /// <summary>
        /// Start request: refreshes the child count, then resumes only when not already resumed and
        /// marks reading active.
        /// </summary>
        public void startTTSListener()
        {
            totalChildCount = usefulTipsLinearLayout.ChildCount;
            if (!isTTSResumed)
            {
                isTTSResumed = true;
                textToSpeechUtility.resumeTTS(Activity, false);
                ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
                isReading = true;
            }
        }

        /// <summary>
        /// Pause request: pauses the utility, records PAUSED and lets the button start a new
        /// reading.
        /// </summary>
        public void pauseTTSListener()
        {
            textToSpeechUtility.pauseTTS(true);
            isTTSResumed = false;
            ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
            clickAudio = false;
        }

        /// <summary>
        /// Called after one child has been spoken: moves childPosition on and reads the next child,
        /// so the whole list is spoken by this callback chain.
        /// </summary>
        public void onCompleteOneText()
        {
            if (childPosition == totalChildCount - 1)
            {
                childPosition = 0;
            }
            childPosition++;
            readAloud();
        }

        public void onError()
        {
            isReading = false;
            mProgressDialog.Dismiss();
            clickAudio = false;
        }

        /// <summary>
        /// Runs on the UI thread. When speech starts (ONSTART) and the loading dialog is still up,
        /// the dialog is swapped for the audio popup, unless one is already showing.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, Android.Text.ISpannable spanText, TextToSpeechUtility.TTSState ttsState)
        {
            this.Activity.RunOnUiThread(() =>
            {
                if (ttsState == TextToSpeechUtility.TTSState.ONSTART)
                {
                    if (mProgressDialog != null)
                    {
                        if (mProgressDialog.IsShowing)
                        {
                            mProgressDialog.Dismiss();
                            if (popupWindow == null || !popupWindow.IsShowing)
                            {
                                showPopUpWithStopReading();
                            }
                        }
                    }
                }
                // Puts the spannable text into the view being read, so any spans set by the caller
                // appear in place of the plain text.
                if (speechTextSelectionDTO.contentView is TextView)
                {
                    Android.Graphics.Color highlightTextColor = new Android.Graphics.Color(ContextCompat.GetColor(Activity, (Resource.Color.sellanex_blue)));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);
                }
            });
        }

        public void onInit(OperationResult status)
        {

        }

        /// <summary>
        /// Besides pausing speech, rewinds to the first child and re-enables the floating button,
        /// so the next press starts from the top.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            clickAudio = false;
            isActivityResumed = false;
            childPosition = 0;
            if (textToSpeechUtility != null)
            {
                textToSpeechUtility.pauseTTS(false);
                isTTSResumed = false;
                ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
            }
        }

        /// <summary>
        /// Refreshes the child count and rewinds before resuming speech that was active when the
        /// fragment left the screen.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            totalChildCount = usefulTipsLinearLayout.ChildCount;
            childPosition = 0;
            isActivityResumed = true;
            if (isReading)
            {
                if (textToSpeechUtility != null)
                {
                    if (!isTTSResumed)
                    {
                        isTTSResumed = true;
                        textToSpeechUtility.resumeTTS(Activity, true);
                    }
                }
                ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
            }
            // Reloads the tips on every resume, so changes in the stored data show when the
            // fragment returns.
            usefulTipDTOs = usefulTipsDAO.getAllUsefulTips();
            configureInputForUsefulTips(usefulTipDTOs);
        }

        /// <summary>
        /// Creates the audio control popup and shows it at the top of the window; it neither takes
        /// focus nor closes on outside touches, so it stays until closed in code.
        /// </summary>
        private void createAlertDialogue()
        {
            popupWindow = new PopupWindow(Activity);
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                popupWindow.ContentView = LayoutInflater.From(Activity).Inflate(Resource.Layout.custom_audio_controller, null);
            }
            else
            {
                popupWindow.ContentView = LayoutInflater.From(Activity).Inflate(Resource.Layout.custom_audio_controller, null);
            }
            popupWindow.Height = ViewGroup.LayoutParams.WrapContent;
            popupWindow.Width = ViewGroup.LayoutParams.WrapContent;
            popupWindow.AnimationStyle = Resource.Style.popup_window_animation_phone;
            popupWindow.Focusable = false;
            popupWindow.OutsideTouchable = false;
            //To Set margir top for Audio Alert box depend on device verison's
            int popoupOffenset = 0;
            // Below API 21 the popup is moved down 40 px; from 21 on it is shown with no offset.
            if ((int)Android.OS.Build.VERSION.SdkInt < 21)
            {
                popoupOffenset = 40;
            }
            popupWindow.ShowAtLocation(popupWindow.ContentView, GravityFlags.Top, 0, popoupOffenset);
        }
        /// <summary>
        /// Method gets invoked when alert box gets dismissed.
        /// </summary>
        public void OnDismiss()
        {
            // Stops reading only when the utility is in the DEFAULT state, meaning not paused or
            // stopped.
            if (textToSpeechUtility.readingState == TextToSpeechUtility.TTSReadingState.DEFAULT)
            {
                textToSpeechUtility.stopTTS();
                if (popupWindow != null && popupWindow.IsShowing)
                {
                    alertDialogClose();
                }
                isReading = false;
                clickAudio = false;
            }
        }
        /// <summary>
        /// To Dismiss the Alert dialog box and set null to it
        /// </summary>
        private void alertDialogClose()
        {
            // The flags are cleared at once, but the dismissal and the nulling of popupWindow are
            // posted to the UI thread, so popupWindow may still be non-null just after this call.
            clickAudio = false;
            this.Activity.RunOnUiThread(() =>
            {
                if (popupWindow != null)
                {
                    popupWindow.Dismiss();
                    popupWindow = null;
                }
            });
            isReading = false;
        }
        /// <summary>
        /// Display the Stop toolbar buttons.
        /// </summary>
        private void showPopUpWithStopReading()
        {
            //Creating Alert box
            createAlertDialogue();
            //Assigning pause button.
            ImageView pauseButton = (ImageView)popupWindow.ContentView.FindViewById(Resource.Id.tts_toolbar_pause);
            // Sets the popup's button to the pause icon, since the popup is shown as speech
            // begins; the pause and stop actions are wired to the handlers below.
            pauseButton.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.pause));

            popupWindow.ContentView.FindViewById(Resource.Id.tts_action_pause).Click += ttsButtonPause;
            //Assigning stop button.
            popupWindow.ContentView.FindViewById(Resource.Id.tts_action_stop).Click += ttsButtonStop;

        }
        /// <summary>
        /// Stops speech, rewinds to the first child and closes the popup, so the next press reads
        /// from the top.
        /// </summary>
        private void ttsButtonStop(object sender, EventArgs e)
        {
            clickAudio = false;
            this.Activity.RunOnUiThread(() =>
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
        /// <summary>
        /// Toggles the reading between paused and playing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ttsButtonPause(object sender, EventArgs e)
        {
            this.Activity.RunOnUiThread(() =>
            {
                TextView playStopText = (TextView)popupWindow.ContentView.FindViewById(Resource.Id.ttr_action_pause_text);
                ImageView playStopButton = (ImageView)popupWindow.ContentView.FindViewById(Resource.Id.tts_toolbar_pause);
                // The current state is read from the button label: a pause label means speech is
                // running, so it pauses and switches to play; otherwise it refreshes the child
                // count, resumes and switches back to pause.
                if (playStopText.Text.ToString().Equals(GetString(Resource.String.pause)))
                {
                    textToSpeechUtility.pauseTTS(true);
                    isTTSResumed = false;
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;
                    isReading = false;
                    Drawable drawable = Resources.GetDrawable(Resource.Drawable.play);
                    playStopButton.SetBackgroundDrawable(drawable);
                    playStopText.Text = GetString(Resource.String.play);
                }
                else
                {
                    totalChildCount = usefulTipsLinearLayout.ChildCount;
                    isTTSResumed = true;
                    textToSpeechUtility.resumeTTS(Activity, false);
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
                    isReading = true;
                    playStopText.Text = GetString(Resource.String.pause);
                    Drawable drawable = Resources.GetDrawable(Resource.Drawable.pause);
                    playStopButton.SetBackgroundDrawable(drawable);
                }
            });
        }

        /// <summary>
        /// Scroll callback of the project's observable scroll view; like OnScrollChange it forwards
        /// the new and old vertical offsets to showHideFBM.
        /// </summary>
        public void onScrollChanged(ScrollObservableScrollView v, int l, int t, int oldl, int oldt)
        {
            this.Activity.RunOnUiThread(() =>
            {
                showHideFBM(t, oldt);
            });
        }
        /// <summary>
        /// Shows the button on upward scrolls and hides it on downward scrolls larger than 5 px;
        /// negative offsets are ignored.
        /// </summary>
        private void showHideFBM(int t, int oldt)
        {
            if (t >= 0 && oldt >= 0)
            {
                // Example: t = 100, oldt = 110 gives 105 < 110, so the button shows; t = 120, oldt
                // = 110 gives 115 > 110, so it hides; a change of 5 px or less leaves it as it is.
                if (t + 5 < oldt)
                {
                    if (fabButton.IsHidden)
                    {
                        fabButton.Show(true);
                    }
                }
                else if (t - 5 > oldt)
                {
                    if (!fabButton.IsHidden)
                    {
                        fabButton.Hide(true);
                    }
                }
            }
        }

        public void OnScrollChange(View v, int scrollX, int t, int oldScrollX, int oldt)
        {
            this.Activity.RunOnUiThread(() =>
            {
                showHideFBM(t, oldt);
            });
        }

        /// <summary>
        /// True only when the view is fully visible: GetLocalVisibleRect overwrites the rect with
        /// the view's visible part, and a false result or a visible height smaller than the view's
        /// height counts as off screen.
        /// </summary>
        public static bool isViewInScreeRect(View viewToCheck, ScrollView scrollView)
        {
            Rect scrollBounds = new Rect();
            scrollView.GetHitRect(scrollBounds);
            if (!viewToCheck.GetLocalVisibleRect(scrollBounds) || scrollBounds.Height() < viewToCheck.Height)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets the home item to the given visibility and always hides the bookmark item; does
        /// nothing while the activity has no home item.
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
        /// Shows the home item when the activity has one.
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
