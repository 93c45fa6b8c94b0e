/*
 * Text-to-speech read-aloud callbacks: one text finished, an error, and span highlight updates
 * with state.
 */
using Android.Text;
using AlviVex.DTO;
using AlviVex.Utils;

namespace AlviVex.listeners
{
	public interface ReadAloudListener
	{
		void onCompleteOneText ();
		void onError ();
		void putAnimationToUI (SpeechTextSelectionDTO speechTextSelectionDTO, ISpannable spanText, TextToSpeechUtility.TTSState ttsState);
	}
}
