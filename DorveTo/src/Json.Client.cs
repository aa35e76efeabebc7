/*
 * Starts the calls to the license server through hand-built async state machines. Each entry
 * method copies its arguments into a state struct, sets State to -1 and calls Builder.Start, which
 * runs the struct's MoveNext on the calling thread until the first await that has not finished.
 * The method then returns the builder's task. CallWebServiceMethod forwards to
 * CallSimpleWebService, and ActivationAsyncState runs the SOAP call as a thread-pool task. In
 * ActivationAsyncState, State is -1 while running, 0 while waiting on the stored awaiter, and -2
 * once a result or exception is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DorveTo;

internal static partial class Json
{
    /// <summary>
    /// Calls a method of the license server for the license: with a web service address through
    /// the REST client (JsonSerializer), without one through the license's SOAP proxy
    /// (ActivationClient).
    /// </summary>
    internal static Task<string> CallSimpleWebService(this QlmLicense license, string webServiceUrl, string methodName, IDictionary<string, object> parameters)
    {
        // The state machine is a struct that Start takes by ref; the builder boxes it only when an
        // await actually suspends.
        InvokeServiceState stateMachine = new InvokeServiceState();
        stateMachine.Builder = AsyncTaskMethodBuilder<string>.Create();
        stateMachine.RequestPath = methodName;
        stateMachine.License = license;
        stateMachine.Endpoint = webServiceUrl;
        stateMachine.Parameters = parameters;
        // No caller token reaches this call, so it cannot be cancelled from outside.
        stateMachine.CancelToken = CancellationToken.None;
        // -1 tells MoveNext that this is the first entry and not a resumption.
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        // The task completes when MoveNext calls SetResult or SetException, which can already have
        // happened before this line runs.
        return stateMachine.Builder.Task;
    }

    /// <summary>
    /// The reply comes back as the server's text, which is what STD_STRING asks for.
    /// </summary>
    internal static Task<string> CallWebServiceMethod(this QlmLicense license, string webServiceUrl, string methodName, IDictionary<string, object> parameters, WebServiceResultDataType resultDataType)
    {
        return license.CallSimpleWebService(webServiceUrl, methodName, parameters);
    }

    /// <summary>
    /// methodName is stored in the Body field and webServiceUrl in Url; the work happens in that
    /// state machine's MoveNext, which Start runs at once.
    /// </summary>
    private static Task<string> SendRequestAsync(QlmLicense license, string webServiceUrl, string methodName, IDictionary<string, object> parameters, CancellationToken ct)
    {
        ExecuteRequestStateMachine stateMachine = new ExecuteRequestStateMachine();
        stateMachine.Builder = AsyncTaskMethodBuilder<string>.Create();
        stateMachine.Url = webServiceUrl;
        stateMachine.License = license;
        stateMachine.Body = methodName;
        stateMachine.Parameters = parameters;
        // Unlike CallSimpleWebService, this passes the caller's token through.
        stateMachine.CancelToken = ct;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    /// <summary>
    /// The headers here map strings to strings, unlike the object-valued parameters of the other
    /// calls.
    /// </summary>
    private static Task<string> SendGetAsync(string url, IDictionary<string, string> headers, QlmLicense license, CancellationToken ct)
    {
        GetRequestStateMachine stateMachine = new GetRequestStateMachine();
        stateMachine.Builder = AsyncTaskMethodBuilder<string>.Create();
        stateMachine.Url = url;
        stateMachine.Headers = headers;
        stateMachine.License = license;
        stateMachine.CancelToken = ct;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    internal sealed partial class ActivationClient
    {
        /// <summary>
        /// webServiceUrl is stored as Action and methodName as Endpoint, and the state machine
        /// reads them under those names.
        /// </summary>
        public Task<string> CallWebServiceAsync(string webServiceUrl, string methodName, IDictionary<string, object> parameters, CancellationToken ct)
        {
            InvokeAsyncStateMachine stateMachine = new InvokeAsyncStateMachine();
            stateMachine.Builder = AsyncTaskMethodBuilder<string>.Create();
            stateMachine.Owner = this;
            stateMachine.Action = webServiceUrl;
            stateMachine.Endpoint = methodName;
            stateMachine.Arguments = parameters;
            stateMachine.Cancellation = ct;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        /// <summary>
        /// methodName goes to Name and webServiceUrl to ConfigKey, and MoveNext below hands them on
        /// as ServiceName and DefaultValue.
        /// </summary>
        public Task<string> CallWebServiceAsync(QlmLicense license, string webServiceUrl, string methodName, IDictionary<string, object> parameters, CancellationToken ct)
        {
            ActivationAsyncState stateMachine = new ActivationAsyncState();
            stateMachine.Builder = AsyncTaskMethodBuilder<string>.Create();
            stateMachine.Name = methodName;
            stateMachine.License = license;
            stateMachine.ConfigKey = webServiceUrl;
            stateMachine.ExtraParameters = parameters;
            stateMachine.CancelToken = ct;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        internal partial struct ActivationAsyncState
        {
            /// <summary>
            /// Runs the call through the license's SOAP proxy on a pool thread; state 0 means
            /// resuming after it.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // State is -1 on the entry from Start, and 0 when the builder resumes the machine
                // after the pool task finishes.
                int state = State;
                ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter awaiter;
                try
                {
                    if (state != 0)
                    {
                        // The request object gathers the call's inputs so that InvokeService can
                        // run as a parameterless delegate on the pool.
                        ActivationRequestData request = new ActivationRequestData();
                        request.CancelToken = CancelToken;
                        request.ServiceName = Name;
                        request.License = License;
                        request.Parameters = ExtraParameters;
                        request.DefaultValue = ConfigKey;
                        // Passing CancelToken to Task.Run only stops the delegate from starting if
                        // the token is already cancelled. ConfigureAwait(false) lets the
                        // continuation run on any thread rather than on the caller's context.
                        awaiter = Task.Run<string>(new Func<string>(request.InvokeService), CancelToken).ConfigureAwait(false).GetAwaiter();
                        // When the task has already finished, execution falls through and reads
                        // the result without suspending.
                        if (!awaiter.IsCompleted)
                        {
                            // State and Awaiter must be saved before AwaitUnsafeOnCompleted,
                            // because the continuation can run MoveNext at once on another thread.
                            State = 0;
                            Awaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = Awaiter;
                        // Clearing the stored awaiter keeps the struct from holding on to the
                        // finished task.
                        Awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                        State = -1;
                    }
                    // GetResult rethrows an exception from InvokeService, or throws
                    // OperationCanceledException for a cancelled task, into the catch below.
                    Result = awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    // -2 marks the machine finished, so it is never resumed.
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }
                State = -2;
                Builder.SetResult(Result);
            }

            /// <summary>
            /// When the machine first suspends, the builder boxes the struct and hands the boxed
            /// copy here, so later resumptions use that copy.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }
    }
}
