/*
 * An interface with no members, so implementing it requires nothing.
 */
namespace AlviVex.listeners
{
    public interface TextToSpeechActionListener
    {
    }
}
