/*
 * Exception thrown for invalid project data such as empty titles, negative weights, duplicates or
 * nulls.
 */
using System;

namespace DecisionSupportSystemLibrary.Exceptions
{
    public class DecisionProjectException : Exception
    {
        public DecisionProjectException(string message)
            : base(message)
        {
        }
    }
}
