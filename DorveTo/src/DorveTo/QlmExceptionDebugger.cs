/*
 * Exception type adding nothing to System.Exception; its three constructors pass message and inner
 * exception to the base.
 */
using System;

namespace DorveTo
{
    public class QlmExceptionDebugger : System.Exception
    {
        public QlmExceptionDebugger() : base()
        {
        }

        public QlmExceptionDebugger(string message) : base(message)
        {
        }

        public QlmExceptionDebugger(string message, System.Exception inner) : base(message, inner)
        {
        }
    }
}
