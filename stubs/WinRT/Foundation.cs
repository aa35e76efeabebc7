// Stand-in for the Windows Runtime types of Windows.Foundation and Windows.Foundation.Collections
// that the program uses, and for the namespaces it imports but takes nothing from.
using System.Collections.Generic;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public delegate void AsyncOperationCompletedHandler<TResult>(IAsyncOperation<TResult> asyncInfo, AsyncStatus asyncStatus);

    public enum AsyncStatus
    {
        Started,
        Completed,
        Canceled,
        Error
    }

    public interface IAsyncOperation<TResult>
    {
        AsyncOperationCompletedHandler<TResult> Completed { get; set; }
    }

    // An operation that has already finished: a handler set on it runs at once, as on Windows.
    internal sealed class CompletedOperation<TResult> : IAsyncOperation<TResult>
    {
        private AsyncOperationCompletedHandler<TResult> completed;

        public AsyncOperationCompletedHandler<TResult> Completed
        {
            get { return completed; }
            set
            {
                completed = value;
                if (value != null)
                {
                    value(this, AsyncStatus.Completed);
                }
            }
        }
    }
}

namespace Windows.Foundation.Collections
{
    public sealed class ValueSet : Dictionary<string, object>
    {
    }
}

namespace Windows.System.Diagnostics
{
}

namespace Windows.Storage
{
}
