/*
 * Reads text aloud one sentence at a time with the Android TextToSpeech engine, and highlights the
 * sentence being spoken through ReadAloudListener. newInstance stores the listeners and creates
 * the engine. startReadAloudText requests transient audio focus, checks that a usable locale
 * exists, and then calls readAloudText. Each finished utterance returns through OnDone to
 * doneReadSentence, which moves splitIndex through one DTO's sentences and listIndex through the
 * list. The shared fields splitIndex, listIndex, stringPosition and readingState carry the
 * position between callbacks. pauseTTS, resumeTTS and stopTTS change readingState to halt or
 * continue that chain.
 */
using Android.Content;
using Android.Media;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using AlviVex.ExceptionHandle;
using AlviVex.listeners;
using Java.Lang;
using Java.Text;
using Java.Util;
using AlviVex.DTO;
using Math = System.Math;
using Object = Java.Lang.Object;
using String = System.String;
using Exception = System.Exception;
using Android.Graphics;

namespace AlviVex.Utils
{
    public class TextToSpeechUtility : UtteranceProgressListener, AudioManager.IOnAudioFocusChangeListener, TextToSpeech.IOnInitListener, TextToSpeechUtility.SpeechInitListener
    {

        /// <summary>
        /// doneReadSentence only advances while the state is DEFAULT, so PAUSED and STOPPED both
        /// end the chain of sentences.
        /// </summary>
        public enum TTSReadingState
        {
            PAUSED,
            STOPPED,
            DEFAULT
        }

        /// <summary>
        /// STARTED, ONSTART and IS_STARTED are aliases with the same value as ACTIVE and compare
        /// equal to it. Only ACTIVE and INACTIVE are distinct values.
        /// </summary>
        public enum TTSState
        {
            ACTIVE,
            INACTIVE,
            STARTED = ACTIVE,
            ONSTART = ACTIVE,
            IS_STARTED = ACTIVE
        }

        /// <summary>
        /// The single shared instance. newInstance creates it once and reuses it afterwards, and
        /// getInstance returns null until newInstance has run.
        /// </summary>
        private static TextToSpeechUtility textToSpeechUtility;
        private string utteranceValue = "";
        /// <summary>
        /// Static, and overwritten by every newInstance call. It is used to look up the audio
        /// service and to resolve highlight colors.
        /// </summary>
        public static Context context;
        private AudioManager audioManager;
        private TextToSpeech textToSpeechForReadAloud;
        private TTSAudioFeedbackListener ttsAudioFeedbackListener;
        private SpeechInitListener speechInitListener;
        private int languageSupportCheck;
        /// <summary>
        /// The sentences of the DTO currently being read. splitIndex indexes this array, and
        /// listIndex indexes speechTextSelectionDTOList.
        /// </summary>
        private string[] splitTextFinal;
        private int splitIndex;
        private int listIndex;
        private bool lastText;
        private List<SpeechTextSelectionDTO> speechTextSelectionDTOList;
        private int result;
        private ReadAloudListener readAloudListener;
        public TTSReadingState readingState = TTSReadingState.STOPPED;
        /// <summary>
        /// Parameter map for the pre-API-21 Speak overload. It is cleared and refilled for every
        /// sentence, with the sentence text as the utterance id.
        /// </summary>
        private Dictionary<string, string> myHashUtteranceId = new Dictionary<string, string>();
        /// <summary>
        /// Character offset in the current DTO's contentText where the search for the next spoken
        /// sentence begins. It is reset to 0 whenever a new DTO starts.
        /// </summary>
        private int stringPosition;
        private AudioManager.IOnAudioFocusChangeListener afChangeListener;

        public static int REQ_CODE_SPEECH_INPUT = 100;

        /// <summary>
        /// The instance registers itself as the audio-focus listener, so focus changes arrive at
        /// OnAudioFocusChange.
        /// </summary>
        private TextToSpeechUtility() { afChangeListener = this; }

        public static TextToSpeechUtility getInstance()
        {
            return textToSpeechUtility;
        }

        /// <summary>
        /// Reuses the singleton, but shuts down any previous engine before creating a new one, so
        /// the old engine is shut down before a new one is created. The engine's init callback goes
        /// to speechInitListener, not to this instance.
        /// </summary>
        public static TextToSpeechUtility newInstance(Context activity, TTSAudioFeedbackListener ttsAudioFeedbackListener,
                ReadAloudListener readAloudListener, SpeechInitListener speechInitListener)
        {
            if (textToSpeechUtility == null)
            {
                textToSpeechUtility = new TextToSpeechUtility();
            }
            else if (textToSpeechUtility.textToSpeechForReadAloud != null)
            {
                try
                {
                    textToSpeechUtility.textToSpeechForReadAloud.Shutdown();
                }
                catch (Exception e) { }
            }

            textToSpeechUtility.speechInitListener = speechInitListener;
            context = activity;
            textToSpeechUtility.ttsAudioFeedbackListener = ttsAudioFeedbackListener;
            textToSpeechUtility.readAloudListener = readAloudListener;
            textToSpeechUtility.textToSpeechForReadAloud = new TextToSpeech(context, (TextToSpeech.IOnInitListener)speechInitListener);
            return textToSpeechUtility;
        }


        /// <summary>
        /// The utterance id is the sentence text itself, because readTextWithObject passes it as
        /// the id. That text is then matched against contentText for highlighting.
        /// </summary>
        public override void OnDone(string utteranceId)
        {
            utteranceValue = utteranceId;
            doneReadSentence(speechTextSelectionDTOList[listIndex], lastText, utteranceId);
        }

        public override void OnError(String utteranceId) { }

        public override void OnStart(String utteranceId)
        {
            utteranceValue = utteranceId;
            putSelectionTOUI(speechTextSelectionDTOList[listIndex], utteranceId, TextToSpeechUtility.TTSState.ACTIVE,
                    Resource.Color.colorPrimary);
        }

        /// <summary>
        /// ACTIVE searches for utteranceId from stringPosition and highlights only that range.
        /// INACTIVE colors from 0 to the end of the sentence and moves stringPosition past it. For
        /// example, with "Hello. World", "Hello" is highlighted at 0–5, then stringPosition becomes
        /// 5, so the search for "World" starts at 5 and finds it at 7. Repeated sentences are
        /// therefore matched in order.
        /// </summary>
        private void putSelectionTOUI(SpeechTextSelectionDTO speechTextSelectionDTO, String utteranceId, TTSState ttsState, int colorInt)
        {
            ISpannable span = SpannableFactory.Instance.NewSpannable(speechTextSelectionDTO.contentText);
            Color highlightColor = new Color(ContextCompat.GetColor(context, colorInt));
            if (ttsState == TTSState.ACTIVE)
            {
                stringPosition = speechTextSelectionDTO.contentText.ToString().IndexOf(utteranceId, stringPosition);
                span.SetSpan(new BackgroundColorSpan(highlightColor), stringPosition, stringPosition + utteranceId.Length,
                        SpanTypes.ExclusiveExclusive);
            }
            else
            {
                span.SetSpan(new BackgroundColorSpan(highlightColor), 0, stringPosition
                        + utteranceId.Length, SpanTypes.ExclusiveExclusive);
                stringPosition = stringPosition + utteranceId.Length;
            }
            readAloudListener.putAnimationToUI(speechTextSelectionDTO, span, ttsState);
        }

        /// <summary>
        /// Resets all positions and sets DEFAULT so the chain can run. On API 21+ the locale comes
        /// from the current Voice. If Voice is null, the engine is recreated once and checked
        /// again. If the Voice lookup throws, the code falls back to Language. Every failure path
        /// reports a LanguageSupportException through speechInitListener instead of speaking.
        /// </summary>
        public void startReadAloudText(List<SpeechTextSelectionDTO> speechTextSelectionDTOLis, bool lastText)
        {
            listIndex = 0;
            splitIndex = 0;
            stringPosition = 0;
            this.lastText = lastText;
            speechTextSelectionDTOList = speechTextSelectionDTOLis;
            readingState = TTSReadingState.DEFAULT;
            if (audioManager == null)
            {
                audioManager = (AudioManager)TextToSpeechUtility.context.GetSystemService(Context.AudioService);
            }
            try
            {
                result = (int)audioManager.RequestAudioFocus(afChangeListener, Android.Media.Stream.Music,
                        AudioFocus.GainTransient);
                Locale ttsLanuage = null;
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    try
                    {
                        Android.Speech.Tts.Voice voice = textToSpeechUtility.textToSpeechForReadAloud.Voice;
                        if (voice != null)
                        {
                            ttsLanuage = textToSpeechUtility.textToSpeechForReadAloud.Voice.Locale;
                        }
                        else
                        {
                            textToSpeechUtility.textToSpeechForReadAloud.Shutdown();
                            textToSpeechUtility.textToSpeechForReadAloud = new TextToSpeech(context, (TextToSpeech.IOnInitListener)speechInitListener);
                            Android.Speech.Tts.Voice voice1 = textToSpeechUtility.textToSpeechForReadAloud.Voice;
                            if (voice1 != null)
                            {
                                ttsLanuage = textToSpeechUtility.textToSpeechForReadAloud.Voice.Locale;
                            }
                            else
                            {
                                speechInitListener.onException(new LanguageSupportException("LANG_NOT_FOUND"));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ttsLanuage = textToSpeechUtility.textToSpeechForReadAloud.Language;
                    }
                }
                else
                {
                    ttsLanuage = textToSpeechUtility.textToSpeechForReadAloud.Language;
                }
                if (ttsLanuage != null)
                {
                    // IsLanguageAvailable returns 0, 1 or 2 for available variants and negative
                    // values for missing data or an unsupported language, so any value of 0 or
                    // more starts reading.
                    int languageSupport = ((int)textToSpeechUtility.textToSpeechForReadAloud.IsLanguageAvailable(ttsLanuage));
                    if (languageSupport >= 0)
                    {
                        readAloudText();
                    }
                    else
                    {
                        speechInitListener.onException(new LanguageSupportException("LANG_NOT_FOUND"));
                    }
                }
                else
                {
                    speechInitListener.onException(new LanguageSupportException("LANG_NOT_FOUND"));
                }
            }
            catch (Exception e)
            {
                speechInitListener.onException(new LanguageSupportException("LANG_NOT_FOUND"));
            }
        }

        /// <summary>
        /// Splits on ". ", on "." with optional spaces before a newline, or on a bare newline.
        /// ExplicitCapture keeps the delimiters out of the result. Blank parts are dropped, and if
        /// nothing remains the whole text is one sentence. For example, "A. B\nC" gives
        /// ["A","B","C"]. The text is split again on every call, which yields the same array for
        /// the same DTO.
        /// </summary>
        private void readTextWithObject(SpeechTextSelectionDTO speechTextSelectionDTO)
        {
            splitTextFinal = System.Array.FindAll(
                System.Text.RegularExpressions.Regex.Split(speechTextSelectionDTO.contentText, "(((\\. *)\n)|(\\. )|(\n))", System.Text.RegularExpressions.RegexOptions.ExplicitCapture),
                part => part.Trim().Length > 0);
            if (splitTextFinal.Length == 0)
            {
                splitTextFinal = new string[] { speechTextSelectionDTO.contentText };
            }
            if (textToSpeechForReadAloud != null)
            {
                myHashUtteranceId.Clear();
                myHashUtteranceId.Add("utteranceId", splitTextFinal[splitIndex]);
                myHashUtteranceId.Add("streamType", "");
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    // Flush replaces anything still queued, so only the current sentence plays.
                    // The sentence text doubles as its utterance id.
                    textToSpeechForReadAloud.Speak(splitTextFinal[splitIndex], QueueMode.Flush, null, splitTextFinal[splitIndex]);
                }
                else
                {
                    textToSpeechForReadAloud.Speak(splitTextFinal[splitIndex], QueueMode.Flush, myHashUtteranceId);
                }
            }
        }

        public void startReadAloudText(SpeechTextSelectionDTO speechTextSelectionDTO, bool lastText)
        {
            // Wraps a single DTO in a new one-item list and reuses the list path.
            speechTextSelectionDTOList = new List<SpeechTextSelectionDTO>();
            speechTextSelectionDTOList.Add(speechTextSelectionDTO);
            startReadAloudText(speechTextSelectionDTOList, lastText);
        }

        /// <summary>
        /// Clears the highlight unless the state is paused. If sentences remain, it speaks the next
        /// one. After the last sentence it moves to the next DTO with stringPosition reset to 0.
        /// When the list is exhausted and lastText is set, it abandons focus, shuts down the engine
        /// and notifies stopTTSListener. onCompleteOneText fires whenever the list is exhausted.
        /// The returned flag tells whether utteranceId is the final sentence, and OnDone ignores
        /// it.
        /// </summary>
        private bool doneReadSentence(SpeechTextSelectionDTO speechTextSelectionDTO, bool lastText, String utteranceId)
        {
            ArrayList utteranceList = new ArrayList(Arrays.AsList(splitTextFinal));
            if (readingState != TTSReadingState.PAUSED)
            {
                putSelectionTOUI(speechTextSelectionDTO, utteranceId, TextToSpeechUtility.TTSState.INACTIVE, Android.Resource.Color.Transparent);
            }
            if (splitIndex < utteranceList.Size() - 1 && readingState == TTSReadingState.DEFAULT)
            {
                splitIndex++;
                readTextWithObject(speechTextSelectionDTO);
            }
            else if (utteranceList.Size() - 1 == splitIndex && readingState == TTSReadingState.DEFAULT)
            {
                splitIndex = 0;
                listIndex++;
                if (speechTextSelectionDTOList.Count > listIndex)
                {
                    stringPosition = 0;
                    readTextWithObject(speechTextSelectionDTOList[listIndex]);
                }
                else
                {
                    if (lastText && readingState != TTSReadingState.PAUSED)
                    {
                        readingState = TTSReadingState.STOPPED;
                        audioManager.AbandonAudioFocus(afChangeListener);
                        textToSpeechUtility.textToSpeechForReadAloud.Shutdown();
                        if (ttsAudioFeedbackListener != null)
                        {
                            ttsAudioFeedbackListener.stopTTSListener();
                        }
                    }
                    readAloudListener.onCompleteOneText();
                }
            }
            return utteranceList.IndexOf(utteranceId) == utteranceList.Size() - 1;
        }

        /// <summary>
        /// Transient loss maps to pause, gain maps to start, and permanent loss maps to stop, each
        /// sent through ttsAudioFeedbackListener if one is set. Any other focus value, such as a
        /// duckable loss, is ignored.
        /// </summary>
        public void OnAudioFocusChange([GeneratedEnum] AudioFocus focusChange)
        {
            if ((int)focusChange == (int)AudioFocus.LossTransient)
            {
                if (ttsAudioFeedbackListener != null)
                {
                    ttsAudioFeedbackListener.pauseTTSListener();
                }
            }
            else
            {
                if (focusChange == AudioFocus.Gain)
                {
                    if (ttsAudioFeedbackListener != null)
                    {
                        ttsAudioFeedbackListener.startTTSListener();
                    }
                }
                else
                {
                    if ((int)focusChange == (int)AudioFocus.Loss)
                    {
                        if (ttsAudioFeedbackListener != null)
                        {
                            ttsAudioFeedbackListener.stopTTSListener();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// readingState is set before Stop, so any completion callback that follows neither
        /// advances nor clears the highlight. splitIndex is kept, so resuming re-speaks the
        /// interrupted sentence from its start. Focus is abandoned only when looseFocus is false.
        /// </summary>
        public void pauseTTS(bool looseFocus)
        {
            readingState = TTSReadingState.PAUSED;
            if (!looseFocus)
            {
                if (audioManager == null)
                {
                    audioManager = (AudioManager)TextToSpeechUtility.context.GetSystemService(Context.AudioService);
                }
                int resultRelease = (int)audioManager.AbandonAudioFocus(afChangeListener);
            }
            textToSpeechForReadAloud.Stop();
        }

        /// <summary>
        /// With gainFocus, the engine is recreated and reading is left to the init callback
        /// registered in newInstance. Otherwise, reading continues immediately at the current
        /// listIndex and splitIndex.
        /// </summary>
        public void resumeTTS(Context activity, bool gainFocus)
        {
            readingState = TTSReadingState.DEFAULT;
            if (gainFocus)
            {
                textToSpeechUtility.textToSpeechForReadAloud.Shutdown();
                textToSpeechUtility.textToSpeechForReadAloud = new TextToSpeech(activity, (TextToSpeech.IOnInitListener)speechInitListener);
            }
            else
            {
                readAloudText();
            }
        }

        /// <summary>
        /// Runs only in DEFAULT while listIndex is within the list. The progress listener is set
        /// again each time because the engine may have been replaced since the last call.
        /// </summary>
        private void readAloudText()
        {
            if (readingState == TTSReadingState.DEFAULT && speechTextSelectionDTOList.Count > listIndex)
            {
                textToSpeechForReadAloud.SetOnUtteranceProgressListener(this);
                readTextWithObject(speechTextSelectionDTOList[listIndex]);
            }
        }

        /// <summary>
        /// Writes the plain contentText back into the TextView, which drops the highlight spans,
        /// before stopping and shutting down the engine. Any exception in this sequence is
        /// swallowed.
        /// </summary>
        public void stopTTS()
        {
            try
            {
                if (audioManager == null)
                {
                    audioManager = (AudioManager)TextToSpeechUtility.context.GetSystemService(Context.AudioService);
                }
                audioManager.AbandonAudioFocus(afChangeListener);
                readingState = TTSReadingState.STOPPED;
                ((TextView)speechTextSelectionDTOList[listIndex].contentView).Text = speechTextSelectionDTOList[listIndex].contentText;
                textToSpeechForReadAloud.Stop();
                textToSpeechForReadAloud.Shutdown();
            }
            catch (Exception e) { }
        }

        /// <summary>
        /// When this instance serves as the SpeechInitListener, initialization requests focus again
        /// and continues reading from the saved position.
        /// </summary>
        public void onInit(int status)
        {
            if (audioManager == null)
            {
                audioManager = (AudioManager)TextToSpeechUtility.context.GetSystemService(Context.AudioService);
            }
            result = (int)audioManager.RequestAudioFocus(afChangeListener, Android.Media.Stream.Music,
                    AudioFocus.GainTransient);
            readAloudText();
        }

        public void onException(Exception e) { }

        /// <summary>
        /// This is the engine's own init callback, and it only forwards the status to
        /// speechInitListener.
        /// </summary>
        public void OnInit([GeneratedEnum] OperationResult status)
        {
            speechInitListener.onInit(status);
        }

        public void onInit(OperationResult status)
        {
            speechInitListener.onInit(status);
        }

        /// <summary>
        /// Implemented by whoever receives engine initialization. onException receives
        /// LanguageSupportException when no usable language is found.
        /// </summary>
        public interface SpeechInitListener
        {
            void onInit(int status);
            void onInit(OperationResult status);
            void onException(Exception e);
        }
    }
}
