/*
 * System exception that carries only a message, with a Java-style getMessage returning Message.
 */
using System;

namespace AlviVex.ExceptionHandle
{
    class LanguageSupportException : Exception
    {
        public LanguageSupportException(string detailMessage) : base(detailMessage)
        {
        }

        public string getMessage()
        {
            return Message;
        }
    }
}
