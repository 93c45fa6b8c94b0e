/*
 * System exception built from a message only; getMessage returns its Message property.
 */
using System;

namespace AlviVex.exception
{
    class PDFViewerNotFound : Exception
    {
        public PDFViewerNotFound(String detailMessage) : base(detailMessage)
        {
        }

        public string getMessage()
        {
            return Message;
        }
    }
}
