using System;

namespace EvmeVia
{
    ///<summary>Exception raised when a retry loop in key generation runs out of attempts.</summary>
    [System.Serializable]
    public class InfiniteLoopException : Exception
    {
        ///<summary>A constructor for an InfiniteLoopException</summary>
        public InfiniteLoopException(string message) : base(message) { }
    }
}
