/*
 * Exception thrown when a list passed to the log writer is null.
 */
using System;

namespace DecisionSupportSystemLibrary.Exceptions
{
    public class LogWriterException : Exception
    {
        public LogWriterException(string message)
            : base(message)
        {
        }
    }
}
