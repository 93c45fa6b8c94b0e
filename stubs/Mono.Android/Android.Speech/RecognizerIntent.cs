// Stand-in for android.speech.RecognizerIntent (Xamarin.Android shape): the names of the speech-recognition intent.
using Android.Runtime;

namespace Android.Speech {

	[Register ("android/speech/RecognizerIntent", DoNotGenerateAcw = true)]
	public partial class RecognizerIntent : Java.Lang.Object {
		public const string ActionRecognizeSpeech = "android.speech.action.RECOGNIZE_SPEECH";
		public const string ExtraLanguageModel = "android.speech.extra.LANGUAGE_MODEL";
		public const string ExtraLanguage = "android.speech.extra.LANGUAGE";
		public const string ExtraPrompt = "android.speech.extra.PROMPT";
		public const string ExtraResults = "android.speech.extra.RESULTS";
		public const string LanguageModelFreeForm = "free_form";
	}
}
