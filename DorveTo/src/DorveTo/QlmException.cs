using System;

namespace DorveTo
{
    /// <summary>
    /// Thrown by QlmLicense when its own license check or the offline period refuses a call.
    /// </summary>
    public class QlmException : Exception
    {
        public QlmException(string message) : base(message)
        {
        }
    }
}
