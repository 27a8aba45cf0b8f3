/*
 * Exception type for errors raised by the decision processes; it carries only a message.
 */
using System;

namespace DecisionSupportSystemLibrary.Exceptions
{
    public class DecisionProcessesException : Exception
    {

        public DecisionProcessesException(string message)
            : base(message)
        {
        }
    }
}
