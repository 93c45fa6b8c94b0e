/*
 * Java.Lang.Exception subclass that can be built from a message, a Java cause, or both; getMessage
 * returns Message.
 */
using Java.Lang;
using System;

namespace AlviVex.exception
{
    class DataNotFoundException : Java.Lang.Exception
    {
        public DataNotFoundException(string detailMessage) : base(detailMessage)
        {
        }

        public DataNotFoundException(Java.Lang.Throwable throwable) : base(throwable)
        {
        }

        public DataNotFoundException(string detailMessage, Java.Lang.Throwable throwable) : base(detailMessage, throwable)
        {
        }

        public string getMessage()
        {
            return Message;
        }
    }
}
