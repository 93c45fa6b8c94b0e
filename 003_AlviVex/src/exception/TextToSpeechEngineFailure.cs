/*
 * System exception built from a message only; getMessage returns its Message property.
 */
using System;

namespace AlviVex.exception
{
    class TextToSpeechEngineFailure : Exception
    {
        public TextToSpeechEngineFailure(String engineFailure) : base(engineFailure)
        {
        }

        public string getMessage()
        {
            return Message;
        }
    }

}
