/*
 * Pairs an Android view with a piece of text held for it.
 */
using Android.Views;

namespace AlviVex.DTO
{
    public class SpeechTextSelectionDTO
    {
        public View contentView;
        public string contentText;
    }
}
