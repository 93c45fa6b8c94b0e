/*
 * Shows the warning-light list in a RecyclerView where only one row is open at a time, with that
 * row's images and HTML description, and reads the description aloud. Tapping a row header stops
 * any reading, moves mExpandedPosition and rebinds the old and new rows. Tapping the audio icon
 * shows a progress dialog and creates a TextToSpeechUtility with this adapter as its listener.
 * Once the engine reports success, OnInit passes it the description view and text, and each
 * putAnimationToUI callback repaints the spanned text and opens a pause/play and close popup when
 * reading starts. viewToRead, textToRead, mainWebView, popupWindow, audioClick and the
 * mReading/mTTSPaused flags are shared by these callbacks, and every stop path puts back the saved
 * text, clears the yellow highlight and resets audioClick.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Org.Sufficientlysecure.Htmltextview;
using AlviVex.Activity;
using AlviVex.DTO;
using AlviVex.listeners;
using AlviVex.task;
using AlviVex.Utils;
using AlviVex.business.common;
using Android.Support.V4.Content;

namespace AlviVex.Adapter
{
    /// <summary>
    /// Implements several listener interfaces so one instance receives the engine init, audio
    /// feedback and read-aloud callbacks that the methods below respond to.
    /// </summary>
    class WarningIndicatorAdapter : RecyclerView.Adapter, TextToSpeech.IOnInitListener,TextToSpeechActionListener, TTSAudioFeedbackListener, ReadAloudListener, TextToSpeechUtility.SpeechInitListener
    {
        public static Handler handler;
        /// <summary>
        /// -1 means no row is open; any other value is the adapter position whose llChild is shown.
        /// </summary>
        public int mExpandedPosition = -1;
        /// <summary>
        /// Caches a row's child views and keeps its own mTTSUtility, mReading and mTTSPaused, which
        /// are separate from the adapter's fields of the same names.
        /// </summary>
        public class WarningViewHolder : RecyclerView.ViewHolder
        {
            private TextToSpeechUtility mTTSUtility; 
            private bool mReading;
            private bool mTTSPaused;
            private Context mContext;
            public ImageView Image { get; private set; }
            public TextView Caption { get; private set; }
            public HtmlTextView tvDescription { get; private set; }
            public ImageView ivIndicator { get; private set; }
            public ImageView ivMainImage { get; private set; }
            public LinearLayout llChild { get; private set; }
            public LinearLayout llHead { get; private set; }
            public ImageView ivTTSAudio { get; private set; }
            public WebView webview { get; private set; }
           
            IViewParent parent;
            public WarningViewHolder(View itemView) : base(itemView)
            {
                this.Image = itemView.FindViewById<ImageView>(Resource.Id.ivImage);
                this.ivIndicator = itemView.FindViewById<ImageView>(Resource.Id.ivIndicator);
                this.ivMainImage = itemView.FindViewById<ImageView>(Resource.Id.ivMainImage);
                this.Caption = itemView.FindViewById<TextView>(Resource.Id.tvTitle);
                this.tvDescription = itemView.FindViewById<HtmlTextView>(Resource.Id.tvDescription);
                this.llChild = itemView.FindViewById<LinearLayout>(Resource.Id.llChild);
                this.llHead = itemView.FindViewById<LinearLayout>(Resource.Id.llHead);
                this.ivTTSAudio = itemView.FindViewById<ImageView>(Resource.Id.ivAudio);
                this.webview = itemView.FindViewById<WebView>(Resource.Id.WebView);
                
            }

            /// <summary>
            /// Keeps the context that activityResumed passes to resumeTTS.
            /// </summary>
            public WarningViewHolder(View itemView, Context context) : this(itemView)
            {
                mContext = context;
            }

            /// <summary>
            /// Acts only while this holder's utility exists and is reading: true resumes, false
            /// pauses, and mTTSPaused makes repeated false calls pause only once.
            /// </summary>
            public void activityResumed(bool activityResumed)
            {
                if (mTTSUtility != null && mReading)
                {
                    if (activityResumed)
                    {
                        mTTSUtility.resumeTTS(mContext, true);
                        mTTSPaused = false;
                    }
                    else
                    {

                        if (!mTTSPaused)
                        {
                            mTTSUtility.pauseTTS(false);
                            mTTSPaused = true;
                        }
                    }
                }
            }
        }

        private Android.Support.V4.App.FragmentActivity activity;
        List<TelltaleItemDTO> list;
        Context mContext;
        LayoutInflater mLayoutInflater;       
        /// <summary>
        /// Folder prefix that each item's image names are appended to in OnBindViewHolder.
        /// </summary>
        string path;
        
        /// <summary>
        /// Last action posted to viewToRead; each callback overwrites it before posting.
        /// </summary>
        private Action myaction;
        private int count;
        public TextToSpeechUtility mTTSUtility;
        public bool mReading;
        public bool mTTSPaused;
        private ProgressDialog progressDialog;
        private TextView viewToRead;
        /// <summary>
        /// Plain description text saved before reading, so that stop, error and close can restore
        /// it after the highlighted spans have replaced it.
        /// </summary>
        private string textToRead;
        private PopupWindow popupWindow;
        private int splitText;        
        private bool mActivityResumed;
        /// <summary>
        /// Reassigned on every bind, so it holds the holder bound last; setActivityResumed and
        /// onError act on that holder.
        /// </summary>
        private WarningViewHolder mActiveTTSViewHolder;
        RecyclerView mRecyclerView;
        private bool isTTSResumed;
        /// <summary>
        /// Set when reading is requested and cleared when reading ends or is stopped; while true,
        /// further audio taps are ignored and createAlertDialogue shows the popup.
        /// </summary>
        public bool audioClick;
        private int prevPosition;
        public int viewPosition;
        WebView mainWebView;

        public WarningIndicatorAdapter(Context mContext, List<TelltaleItemDTO> list,RecyclerView mRecyclerView)
        {
            this.mRecyclerView = mRecyclerView;
            this.mContext = mContext;
            mLayoutInflater = (LayoutInflater)mContext.GetSystemService
                (Context.LayoutInflaterService);
            this.list = list;
            // For example, the image name "x.png" resolves to Document_Path + Package_PATH +
            // TELLTALE_IMAGES_PATH + "/x.png".
            path = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH
                + FrameworkConstants.TELLTALE_IMAGES_PATH + "/";
                  
        }

        public override int ItemCount
        {
            get
            {
                return list.Count;
            }
        }

        string[] imageList = new string[2];
        List<SpeechTextSelectionDTO> speechTextSelectionDTOs = new List<SpeechTextSelectionDTO>();
        /// <summary>
        /// Tracks the popup's play/pause choice: PAUSED after a pause tap and DEFAULT after a
        /// resume tap.
        /// </summary>
        private TextToSpeechUtility.TTSReadingState ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {            

            // The downcast assumes every holder comes from OnCreateViewHolder below.
            mActiveTTSViewHolder = holder as WarningViewHolder;
            mActiveTTSViewHolder.Caption.Text = list[position].mName;
            

            // The description is null-safe here; the later lines read mDescription directly.
            Android.Text.ISpanned htmlDesc = ToHtml(list[position].mDescription);
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(
                    LinearLayout.LayoutParams.MatchParent, // width
                    LinearLayout.LayoutParams.WrapContent); // height

            // Set parameters and put into layout
            layoutParams.SetMargins(10, 10, 10, 10); // leftmargin, topmargin, rightmargin, bottommargin
            mActiveTTSViewHolder.tvDescription.LayoutParameters = layoutParams;
            mActiveTTSViewHolder.tvDescription.SetPadding(10, 0, 0, 10);            
            // Appending "" turns the spanned HTML into a plain string, so tvDescription holds
            // unstyled text, and that text is what gets read aloud and later restored.
            mActiveTTSViewHolder.tvDescription.Text = Android.Text.Html.FromHtml(list[position].mDescription + "", null, new CustomHtmlTagHandler()) + "";
            // The WebView renders the raw HTML; its background is the yellow highlight shown while
            // reading.
            mActiveTTSViewHolder.webview.LoadData(list[position].mDescription, "text/html", null);
            mActiveTTSViewHolder.webview.SetBackgroundColor(Color.Transparent);
            
            // The resolved location is turned into a string and decoded from the file system
            // rather than from assets.
            string root_sdp_imageLocation = GlobalClass.getBitmapfromAssest(mContext, path+ list[position].mImageName) + "";
            Bitmap bitmap = BitmapFactory.DecodeFile(root_sdp_imageLocation);
            mActiveTTSViewHolder.Image.SetImageBitmap(bitmap);

            string root_sdp_imageLocation1 = GlobalClass.getBitmapfromAssest(mContext, path+list[position].mMainChange) + "";
            Bitmap bitmap1 = BitmapFactory.DecodeFile(root_sdp_imageLocation1);
            mActiveTTSViewHolder.ivMainImage.SetImageBitmap(bitmap1);
            mActiveTTSViewHolder.ivIndicator.SetImageResource(Resource.Drawable.minus);
            // Every bind sets llChild explicitly for both cases, because a recycled holder would
            // otherwise keep the open state of the row it showed before.
            if (mExpandedPosition == position)
            {
                mActiveTTSViewHolder.llChild.Visibility = ViewStates.Visible;
                
                mActiveTTSViewHolder.ivIndicator.SetImageResource(Resource.Drawable.plus);
            }
            else
            {
                mActiveTTSViewHolder.llChild.Visibility = ViewStates.Gone;
                mActiveTTSViewHolder.ivIndicator.SetImageResource(Resource.Drawable.minus);
            }

            list[position].Click = "false";

            GC.Collect();

        }

        private Android.Text.ISpanned ToHtml(string mDescription)
        {
            Android.Text.ISpanned result;
            // A null description becomes the empty string before it reaches Html.FromHtml, using
            // the same tag handler as the bind.
            result = Android.Text.Html.FromHtml(mDescription != null ? mDescription : string.Empty, null, new CustomHtmlTagHandler());

            return result;
        }


        /// <summary>
        /// Stores the activity state, pauses or resumes the adapter's reading, and forwards the
        /// state to the holder bound last.
        /// </summary>
        internal void setActivityResumed(bool activityResumed)
        {
            mActivityResumed = activityResumed;
            if (mTTSUtility != null && mReading)
            {
                if (activityResumed)
                {
                    mTTSUtility.resumeTTS(mContext, true);
                    mTTSPaused = false;
                }
                else if (!mTTSPaused)
                {
                    mTTSUtility.pauseTTS(false);
                    mTTSPaused = true;
                }
            }
            if (mActiveTTSViewHolder != null)
            {
                mActiveTTSViewHolder.activityResumed(activityResumed);
            }
        }
        
        /// <summary>
        /// Handlers are attached once per holder and read vh.AdapterPosition at click time, so they
        /// act on the row the holder shows now, not on the row it showed when it was created.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup viewGroup, int viewType)
        {
            var view = LayoutInflater.From(viewGroup.Context).Inflate(Resource.Layout.telltale, viewGroup, false);
            var vh = new WarningViewHolder(view, viewGroup.Context);

            vh.llHead.Click += delegate
            {
                // Reading is stopped first so that the popup and the highlight do not stay behind
                // when rows open or close.
                stopTTSListener();
                audioClick = false;
                prevPosition = mExpandedPosition;

                viewPosition = vh.AdapterPosition;

                // For example, with row 2 open: tapping row 5 gives prev 2 and opens 5, and both
                // rows are rebound; tapping row 5 again sets -1 and rebinds only row 5.
                if (prevPosition == viewPosition)
                {
                    mExpandedPosition = -1;
                }
                else {
                    mExpandedPosition = viewPosition;
                }

                // When prevPosition is -1, no row was open, so there is no old row to refresh.
                if (prevPosition >= 0)
                {
                    this.NotifyItemChanged(prevPosition);
                }
                this.NotifyItemChanged(viewPosition);
                          

                LinearLayoutManager mgr = (LinearLayoutManager)mRecyclerView.GetLayoutManager();
                // Brings the row that was just opened near the top, 20 pixels from the edge.
                mgr.ScrollToPositionWithOffset(mExpandedPosition, 20);
                
            };

            vh.ivTTSAudio.Click += delegate
            {
                // audioClick makes a second tap while reading is set up or running do nothing.
                if (!audioClick)
                {
                    readDescription(vh.tvDescription, mContext, vh.webview);
                }
            };

            return vh;
        }

        


        

        /// <summary>
        /// Saves the view, text and WebView, highlights the WebView and shows a dialog that cannot
        /// be cancelled; reading itself starts only in the OnInit callback, and putAnimationToUI or
        /// an init failure dismisses the dialog.
        /// </summary>
        private void readDescription(TextView tvDescription, Context mContext,WebView webview)
        {
            audioClick = true;            
            this.viewToRead = tvDescription;
            this.textToRead = tvDescription.Text;
            this.mainWebView = webview;
            webview.SetBackgroundColor(Color.Yellow);
            progressDialog = new ProgressDialog(mContext);            
            progressDialog.SetMessage(mContext.GetString(Resource.String.loadingVoice));
            progressDialog.SetCancelable(false);

            progressDialog.Show();
            mTTSUtility = TextToSpeechUtility.newInstance(mContext, this, this, this);
        }

        /// <summary>
        /// Does nothing until a utility has been created. Popup dismissal runs through
        /// RunOnUiThread on mContext cast to MainActivity, so the adapter expects to be built with
        /// that activity.
        /// </summary>
        public void stopTTSListener()
        {
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                mReading = false;
                mTTSPaused = false;
                if (progressDialog.IsShowing)
                {
                    progressDialog.Dismiss();
                }
                
                mainWebView.SetBackgroundColor(Color.Transparent);
                ((MainActivity)mContext).RunOnUiThread(() =>
                {
                    if (popupWindow != null)
                    {
                        popupWindow.Dismiss();
                    }
                });

                this.viewToRead.Text = textToRead;
                audioClick = false;
            }
            
        }

        /// <summary>
        /// Resumes only while a reading is in progress and paused; otherwise does nothing.
        /// </summary>
        public void startTTSListener()
        {
            if (mTTSUtility != null && mReading && mTTSPaused)
            {
                mTTSUtility.resumeTTS(mContext, false);
                mTTSPaused = false;
            }

            
        }

        /// <summary>
        /// Restores the yellow highlight on the WebView and pauses while a reading is in progress.
        /// </summary>
        public void pauseTTSListener()
        {
            if (mTTSUtility != null && mReading)
            {
                mainWebView.SetBackgroundColor(Color.Yellow);
                mTTSUtility.pauseTTS(true);
                mTTSPaused = true;
            }
        }

        

        /// <summary>
        /// Called when reading ends; alertDialogClose removes the popup and resets audioClick.
        /// </summary>
        public void onCompleteOneText()
        {
            mReading = false;
            mTTSPaused = false;
            mainWebView.SetBackgroundColor(Color.Transparent);
           alertDialogClose();
        }
        

        
        /// <summary>
        /// Restores the text and closes the popup after 1000 ms on viewToRead. Both this and
        /// putAnimationToUI post with the same delay on the same view, so an animation posted
        /// earlier runs before this restore.
        /// </summary>
        public void onError()
        {
            mReading = false;
            mTTSPaused = false;
            myaction = () =>
            {
                this.viewToRead.Text = textToRead;
                if (popupWindow != null && popupWindow.IsShowing)
                {
                    popupWindow.Dismiss();
                }
            };

            mainWebView.SetBackgroundColor(Color.Transparent);
            audioClick = false;
            viewToRead.PostDelayed(myaction, 1000);
            
        }

        /// <summary>
        /// Closes the loading dialog on the first callback, then after 1000 ms repaints viewToRead
        /// with the highlighted text and opens the popup when the state is IS_STARTED and no popup
        /// is showing yet.
        /// </summary>
        public void putAnimationToUI(SpeechTextSelectionDTO speechTextSelectionDTO, Android.Text.ISpannable spanText, TextToSpeechUtility.TTSState ttsState)
        {
            if (progressDialog != null && progressDialog.IsShowing)
            {
                progressDialog.Dismiss();
            }

            myaction = () =>
            {
                if (!mReading)
                {
                    return;
                }
                // This first assignment drops the spans; the SetText call below with
                // BufferType.Spannable sets the text again with the spans kept.
                this.viewToRead.Text = spanText + "";

                if (ttsState == TextToSpeechUtility.TTSState.IS_STARTED)
                {
                    if (popupWindow == null || !popupWindow.IsShowing)
                    {
                        showPopUpWithStopReading();
                    }
                }

                if (speechTextSelectionDTO.contentView is TextView || speechTextSelectionDTO.contentView is HtmlTextView)
                {
                    Color color = new Color(ContextCompat.GetColor(mContext, Resource.Color.yellow));
                    ((TextView)speechTextSelectionDTO.contentView).SetText(spanText, TextView.BufferType.Spannable);
                }
            };

            viewToRead.PostDelayed(myaction, 1000);



        }

        /// <summary>
        /// Builds the popup and shows the pause icon, because this runs only when reading has just
        /// started.
        /// </summary>
        private void showPopUpWithStopReading()
        {
           
            createAlertDialogue();         
            ((ImageView)popupWindow.ContentView.FindViewById(Resource.Id.ivPlayPause)).SetBackgroundDrawable(mContext.Resources.GetDrawable(Resource.Drawable.dialog_pause));
        }

        /// <summary>
        /// Makes a new popup on every call and attaches its close and play/pause handlers.
        /// </summary>
        private void createAlertDialogue()
        {
            popupWindow = new PopupWindow(mContext);
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                popupWindow.ContentView = LayoutInflater.From(mContext).Inflate(Resource.Layout.popwindow_content, null);
            }
            else
            {
                popupWindow.ContentView = LayoutInflater.From(mContext).Inflate(Resource.Layout.popwindow_content, null);
            }

            popupWindow.Height = ViewGroup.LayoutParams.WrapContent;
            popupWindow.Width = ViewGroup.LayoutParams.WrapContent;
            popupWindow.AnimationStyle = Resource.Style.slide_animation;
            popupWindow.Focusable = false;
            popupWindow.OutsideTouchable = false;
            //for postioning the poup on the screen below up-arrow.
            int top = 0;
            // Below API 21 the popup is placed 40 pixels lower from the top.
            if ((int)Build.VERSION.SdkInt < 21)
            {
                top = 40;
            }

            // If reading was stopped before this runs, the popup is dismissed instead of shown.
            if (audioClick)
            {
                popupWindow.ShowAtLocation(popupWindow.ContentView, GravityFlags.Top, 0, top);
            }
            else
            {
                popupWindow.Dismiss();
            }



            //Close the Alert Dialog when Close button is pressed
            popupWindow.ContentView.FindViewById(Resource.Id.ivClosePopup).Click += delegate 
            {
                // Stops the engine and resets the flags at once; the popup is closed and the saved
                // text restored 100 ms later through viewToRead.
                audioClick = false;
                mTTSUtility.stopTTS();
                mReading = false;
                mTTSPaused = false;
                myaction = () =>
                {
                    popupWindow.Dismiss();
                    viewToRead.Text = textToRead;
                };

                mainWebView.SetBackgroundColor(Color.Transparent);
                viewToRead.PostDelayed(myaction,100);

            };

            //Play or Pasue Audio when respective Play/Pause button is clicked
            popupWindow.ContentView.FindViewById(Resource.Id.rlPlayPause).Click += delegate 
            {

                TextView ttsPopupDescriptionView = (TextView)popupWindow.ContentView.FindViewById(Resource.Id.tvTtsPopupDescription);
                ImageView ttsStrip = (ImageView)popupWindow.ContentView.FindViewById(Resource.Id.ivPlayPause);
                Drawable drawable;
                // The label text serves as the state: if it reads the pause string, tapping pauses
                // and switches the label and icon to play; otherwise it resumes and switches them
                // back to pause.
                if (ttsPopupDescriptionView.Text.Equals(mContext.GetString(Resource.String.pause)))
                {
                    mTTSUtility.pauseTTS(true);
                    isTTSResumed = false;
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.PAUSED;

                    drawable = mContext.Resources.GetDrawable(Resource.Drawable.dialog_play);
                    ttsStrip.SetBackgroundDrawable(drawable);
                    ttsPopupDescriptionView.Text = mContext.GetString(Resource.String.play);
                }
                else
                {
                    isTTSResumed = true;
                    mTTSUtility.resumeTTS(mContext, false);
                    ttsReadingState = TextToSpeechUtility.TTSReadingState.DEFAULT;
                    ttsPopupDescriptionView.Text = mContext.GetString(Resource.String.pause);
                    Drawable drawable1 = mContext.Resources.GetDrawable(Resource.Drawable.dialog_pause);
                    ttsStrip.SetBackgroundDrawable(drawable1);
                }

            };

            // Makes sure both play/pause controls are visible whatever the layout's defaults are.
            popupWindow.ContentView.FindViewById(Resource.Id.rlPlayPause).Visibility = ViewStates.Visible;
            popupWindow.ContentView.FindViewById(Resource.Id.ivPlayPause).Visibility = ViewStates.Visible;


        }

        public void alertDialogClose()
        {
            ((MainActivity)mContext).RunOnUiThread(() =>
            {
                // Setting popupWindow to null lets the next IS_STARTED callback build a new popup;
                // audioClick below is reset right away, before the posted dismissal runs.
                if (popupWindow != null)
                {
                    popupWindow.Dismiss();
                    popupWindow = null;
                }
            });
            audioClick = false;
        }

        public void onInit(int status)
        {

            // Compares the raw status with OperationResult.Success cast to int and behaves the
            // same way as OnInit below.
            if (status == (int)OperationResult.Success)
            {
                mReading = true;
                SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
                speechTextSelectionDTO.contentView = viewToRead;
                speechTextSelectionDTO.contentText = viewToRead.Text;
                mTTSUtility.startReadAloudText(speechTextSelectionDTO, true);

            }
            else
            {

                progressDialog.Dismiss();
                audioClick = false;
                mainWebView.SetBackgroundColor(Color.Transparent);
            }

        }

        /// <summary>
        /// Splits the view's text at newlines and periods and queues the piece at splitText. The
        /// async task's last argument is true only for the final piece; for example, "A. B" gives
        /// ["A", " B"], and index 1 passes true.
        /// </summary>
        private void readAloud()
        {
            speechTextSelectionDTOs = new List<SpeechTextSelectionDTO>();
            string[] split = viewToRead.Text.Split(new[] { '\n','.' });
            SpeechTextSelectionDTO speechTextSelectionDTO1 = new SpeechTextSelectionDTO();
            speechTextSelectionDTO1.contentView = viewToRead;
            speechTextSelectionDTO1.contentText = split[splitText];
            speechTextSelectionDTOs.Add(speechTextSelectionDTO1);


            new ReadAloudAsyncTask(speechTextSelectionDTOs, mContext, mTTSUtility, this).ExecuteOnExecutor(AsyncTask.ThreadPoolExecutor, splitText == split.Length - 1);
        }

        public void onInit(OperationResult status)
        {
        }

        public void onException(Java.Lang.Exception e)
        {
            
        }

        

        /// <summary>
        /// Engine init callback: on success it marks reading started and passes the view's whole
        /// current text to startReadAloudText; on failure it closes the loading dialog, clears the
        /// highlight and resets audioClick.
        /// </summary>
        public void OnInit([GeneratedEnum] OperationResult status)
        {
            if (status == OperationResult.Success)
            {
                mReading = true;
                SpeechTextSelectionDTO speechTextSelectionDTO = new SpeechTextSelectionDTO();
                speechTextSelectionDTO.contentView = viewToRead;
                speechTextSelectionDTO.contentText = viewToRead.Text;
                mTTSUtility.startReadAloudText(speechTextSelectionDTO, true);

            } else
            {
                progressDialog.Dismiss();
                audioClick = false;
                mainWebView.SetBackgroundColor(Color.Transparent);
            }
        }

        /// <summary>
        /// Same effect as stopTTSListener, except that it dismisses the popup on the calling
        /// thread, so it has to be called on the UI thread.
        /// </summary>
        public void StopTTS()
        {
            if (mTTSUtility != null)
            {
                mTTSUtility.stopTTS();
                mReading = false;
                mTTSPaused = false;
                if (progressDialog.IsShowing)
                {
                    progressDialog.Dismiss();
                }
                
                if (popupWindow != null)
                {
                    popupWindow.Dismiss();
                }

                this.viewToRead.Text = textToRead;
                audioClick = false;
                mainWebView.SetBackgroundColor(Color.Transparent);

            }
        }

        public void onException(Exception e)
        {
        }
    }
}
