/*
 * Callbacks to stop, start or pause text-to-speech audio feedback.
 */
namespace AlviVex.listeners
{

    public interface TTSAudioFeedbackListener
    {
        void stopTTSListener();
        void startTTSListener();
        void pauseTTSListener();
    }
}
