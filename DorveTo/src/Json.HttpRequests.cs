/*
 * Sends license web-service requests over HTTP and returns the response text, using hand-written
 * async state machines around blocking HttpWebRequest clients. LicenseCheckStateMachine works out
 * the service address and builds one or two candidate URLs. It tries each candidate in order, by
 * GET with a query string or POST with a JSON body, and stops at the first non-empty response.
 * HttpPostClient and HttpGetClient take their timeout, cache policy, proxy, credentials and
 * headers from the license, read the UTF-8 reply, and turn HTTP error replies into a WebException
 * that holds the status and body. The remaining state machines each await a single call and pass
 * its result or exception to their builder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DorveTo;

internal static partial class Json
{
    internal sealed partial class JsonSerializer : ConverterBase
    {
        internal partial struct LicenseCheckStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// State 0 means it resumed after a pending GET and state 1 after a pending POST. Any
            /// other value runs the setup block first. Fields rather than locals carry the
            /// candidate enumerator, headers and last error across suspensions.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int state = State;
                string result = null;
                try
                {
                    if (state != 0 && state != 1)
                    {
                        // An empty Name falls back to the license's default service address. After
                        // trimming, a null or blank address throws before any request is made.
                        string path = string.IsNullOrEmpty(Name) ? License.DefaultWebServiceUrl : Name;
                        string url = path == null ? null : path.Trim();
                        if (string.IsNullOrEmpty(url))
                            throw new Exception(StringResources.LookupString(32528));
                        try
                        {
                            // Any failure while applying the license's communication settings
                            // (proxy, redirect, DR site) is ignored and the address is kept.
                            url = License.wsUtils.InitializeCommunicationNetCore(url, License.GUID);
                        }
                        catch
                        {
                        }
                        // The address is made to end with a fixed suffix, so the Key appended
                        // below always follows it.
                        if (!url.EndsWith(StringResources.LookupString(32637)))
                            url = string.Concat(url, StringResources.LookupString(32637));
                        List<string> urls = new List<string>();
                        // If the address contains the marker string (case-insensitive), only
                        // address+Key is tried. Otherwise the bare address is tried first and
                        // address+Key second, giving two attempts.
                        if (url.IndexOf(StringResources.LookupString(31883), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            urls.Add(string.Concat(url, Key));
                        }
                        else
                        {
                            urls.Add(url);
                            urls.Add(string.Concat(url, Key));
                        }
                        // Headers are fetched once here and reused for every candidate.
                        Headers2 = License.wsUtils.GetNetCoreHttpHeaders();
                        // Keys listed in KnownMethods are sent as GET and all others as POST. This
                        // choice holds for every candidate.
                        Completed = KnownMethods.Contains(Key);
                        Error = null;
                        // The enumerator is kept in a field so the position in the list survives
                        // an await.
                        Items = urls.GetEnumerator();
                    }
                    bool found = false;
                    try
                    {
                        while (true)
                        {
                            ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                            bool started = false;
                            // On resume the saved awaiter is taken back and the field cleared.
                            // Setting state to -1 lets the finally block dispose the enumerator if
                            // the call then ends, and started makes the code below read the
                            // awaited result.
                            if (state == 0 || state == 1)
                            {
                                awaiter = Awaiter;
                                Awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                                state = State = -1;
                                started = true;
                            }
                            else
                            {
                                // Running out of candidates ends the loop, and the check below
                                // then reports failure.
                                if (!Items.MoveNext())
                                    break;
                                string item = Items.Current;
                                // This check sits outside the per-candidate try. A cancellation
                                // therefore ends the whole call instead of being recorded as one
                                // candidate's failure.
                                if (CancelToken.IsCancellationRequested) CancelToken.ThrowIfCancellationRequested();
                                try
                                {
                                    int nextState;
                                    if (Completed)
                                    {
                                        // For GET, Headers become a query string appended after a
                                        // separator, but only when that string is non-empty.
                                        string query = BuildQueryString(Headers);
                                        string requestUrl = string.Concat(item, string.IsNullOrEmpty(query) ? "" : string.Concat(StringResources.LookupString(31941), query));
                                        awaiter = SendGetAsync(requestUrl, Headers2, License, CancelToken).ConfigureAwait(false).GetAwaiter();
                                        nextState = 0;
                                    }
                                    else
                                    {
                                        // For POST, the same Headers are sent as a JSON body with
                                        // the fixed content type.
                                        string body = ToJsonString(Headers);
                                        awaiter = SendPostAsync(License, item, StringResources.LookupString(31785), Headers2, body, CancelToken).ConfigureAwait(false).GetAwaiter();
                                        nextState = 1;
                                    }
                                    // If the request is still pending, the state (0 or 1) and
                                    // awaiter are stored and the builder schedules MoveNext to run
                                    // again. Because state is now non-negative, the finally block
                                    // leaves the enumerator undisposed for the resume.
                                    if (!awaiter.IsCompleted)
                                    {
                                        state = State = nextState;
                                        Awaiter = awaiter;
                                        Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                                        return;
                                    }
                                    // The request finished synchronously, so its result is read
                                    // directly below without suspending.
                                    started = true;
                                }
                                catch (Exception ex)
                                {
                                    // A failure while starting the request is recorded, and the
                                    // loop moves on to the next candidate.
                                    Error = ex;
                                }
                            }
                            if (started)
                            {
                                try
                                {
                                    // A null or empty response is not an error. The loop keeps
                                    // trying the remaining candidates and leaves Error as it was.
                                    string response = awaiter.GetResult();
                                    if (!string.IsNullOrEmpty(response))
                                    {
                                        result = response;
                                        found = true;
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Error = ex;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed only when the method is not suspended. A
                        // pending await returns with state 0 or 1 and must keep it.
                        if (state < 0)
                            Items.Dispose();
                    }
                    // If no candidate gave text, the last recorded error is thrown. Example: the
                    // first URL throws and the second returns "", so the first URL's exception is
                    // thrown. With no error at all, a generic message is thrown.
                    if (!found)
                    {
                        Items = default(List<string>.Enumerator);
                        throw Error ?? new Exception(StringResources.LookupString(31773));
                    }
                }
                catch (Exception ex)
                {
                    // The terminal state -2 is set and the held headers and error are released
                    // before the task faults.
                    State = -2;
                    Headers2 = null;
                    Error = null;
                    Builder.SetException(ex);
                    return;
                }
                State = -2;
                Headers2 = null;
                Error = null;
                Builder.SetResult(result);
            }

            /// <summary>
            /// SetStateMachine only forwards to the builder.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }
    }

    /// <summary>
    /// Its fields must be set before SendPost runs. The call blocks and returns the reply body as
    /// text.
    /// </summary>
    internal sealed class HttpPostClient
    {
        public CancellationToken CancelToken;
        public string Url;
        public string ContentType;
        public QlmLicense License;
        public IDictionary<string, string> Headers;
        public string Body;

        internal string SendPost()
        {
            // Cancellation is checked only once, before the request is built. After that the
            // request runs until it ends or its Timeout expires.
            if (CancelToken.IsCancellationRequested) CancelToken.ThrowIfCancellationRequested();
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Url);
            webRequest.Method = StringResources.LookupString(25126);
            webRequest.ContentType = ContentType;
            // Timeout is in milliseconds. A zero or negative setting falls back to 100000, which
            // is 100 seconds.
            webRequest.Timeout = License.wsUtils.Timeout > 0 ? License.wsUtils.Timeout : 100000;
            webRequest.CachePolicy = CacheHelper.GetWebRequestCachePolicy(webRequest);
            try
            {
                // A proxy is used only when it is enabled and a host is set. Credentials are
                // attached only when a proxy user is given, with a null password or domain treated
                // as empty.
                if (License.UseProxyHost && !string.IsNullOrEmpty(License.ProxyHost))
                {
                    WebProxy webProxy = new WebProxy(License.ProxyHost, License.ProxyPort);
                    if (!string.IsNullOrEmpty(License.ProxyUser))
                        webProxy.Credentials = new NetworkCredential(License.ProxyUser, License.ProxyPassword ?? string.Empty, License.ProxyDomain ?? string.Empty);
                    webRequest.Proxy = webProxy;
                }
            }
            catch
            {
                // If building the proxy fails, Proxy is set to null so the request goes out
                // without a proxy.
                webRequest.Proxy = null;
            }
            try
            {
                // A failure to get credentials is ignored, and the request keeps whatever
                // credentials it already had.
                webRequest.Credentials = License.wsUtils.GetNetCoreCredentials();
            }
            catch { }
            if (Headers != null)
            {
                foreach (KeyValuePair<string, string> entry in Headers)
                {
                    try
                    {
                        // Each header is added on its own. A header that Add rejects, such as a
                        // restricted one, is skipped while the rest are still sent.
                        webRequest.Headers.Add(entry.Key, entry.Value);
                    }
                    catch
                    {
                    }
                }
            }
            // A null body is sent as empty. ContentLength is the UTF-8 byte count, not the
            // character count.
            byte[] data = Encoding.UTF8.GetBytes(Body ?? string.Empty);
            webRequest.ContentLength = data.Length;
            using (Stream requestStream = webRequest.GetRequestStream())
            {
                requestStream.Write(data, 0, data.Length);
                requestStream.Flush();
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader sr = new StreamReader(stream ?? Stream.Null, Encoding.UTF8))
                {
                    // A null response stream is read as empty, so a success always yields a
                    // string.
                    return sr.ReadToEnd() ?? string.Empty;
                }
            }
            catch (WebException ex)
            {
                // Only WebExceptions that carry an HTTP response are rewrapped. Failures without
                // one, such as a timeout or name lookup error, are rethrown unchanged.
                if (ex.Response != null)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)ex.Response)
                    using (Stream errorStream = errorResponse.GetResponseStream())
                    using (StreamReader sr = new StreamReader(errorStream ?? Stream.Null, Encoding.UTF8))
                    {
                        string errorBody = sr.ReadToEnd();
                        string sentBody;
                        // The request body is cut to 1024 characters before it goes into the error
                        // text. Example: a 3000-character body keeps its first 1024 characters
                        // plus a marker.
                        if ((Body ?? string.Empty).Length <= 1024)
                            sentBody = Body ?? string.Empty;
                        else
                            sentBody = string.Concat((Body ?? string.Empty).Substring(0, 1024), StringResources.LookupString(25092));
                        // The new exception's message holds the URL, numeric status, status
                        // description, error body and sent body, and the original exception is
                        // kept as its inner exception.
                        throw new WebException(string.Format(StringResources.LookupString(25112), new object[] { Url, (int)errorResponse.StatusCode, errorResponse.StatusDescription, errorBody, sentBody }), ex);
                    }
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Does the same work as HttpPostClient but sends no body and sets no content type. Its error
    /// message leaves out the sent body.
    /// </summary>
    internal sealed class HttpGetClient
    {
        public CancellationToken CancelToken;
        public string Url;
        public QlmLicense License;
        public IDictionary<string, string> Headers;

        internal string SendGet()
        {
            if (CancelToken.IsCancellationRequested) CancelToken.ThrowIfCancellationRequested();
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Url);
            webRequest.Method = StringResources.LookupString(25592);
            // Same timeout rule as the POST client: zero or below means 100000 ms.
            webRequest.Timeout = License.wsUtils.Timeout > 0 ? License.wsUtils.Timeout : 100000;
            webRequest.CachePolicy = CacheHelper.GetWebRequestCachePolicy(webRequest);
            try
            {
                if (License.UseProxyHost && !string.IsNullOrEmpty(License.ProxyHost))
                {
                    WebProxy webProxy = new WebProxy(License.ProxyHost, License.ProxyPort);
                    if (!string.IsNullOrEmpty(License.ProxyUser))
                        webProxy.Credentials = new NetworkCredential(License.ProxyUser, License.ProxyPassword ?? string.Empty, License.ProxyDomain ?? string.Empty);
                    webRequest.Proxy = webProxy;
                }
            }
            catch
            {
                webRequest.Proxy = null;
            }
            try
            {
                webRequest.Credentials = License.wsUtils.GetNetCoreCredentials();
            }
            catch { }
            if (Headers != null)
            {
                foreach (KeyValuePair<string, string> entry in Headers)
                {
                    try
                    {
                        webRequest.Headers.Add(entry.Key, entry.Value);
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader sr = new StreamReader(stream ?? Stream.Null, Encoding.UTF8))
                {
                    return sr.ReadToEnd() ?? string.Empty;
                }
            }
            catch (WebException ex)
            {
                // An HTTP error reply is rewrapped with the URL, status and reply body. Other
                // WebExceptions pass through unchanged.
                if (ex.Response != null)
                {
                    using (HttpWebResponse errorResponse = (HttpWebResponse)ex.Response)
                    using (Stream errorStream = errorResponse.GetResponseStream())
                    using (StreamReader sr = new StreamReader(errorStream ?? Stream.Null, Encoding.UTF8))
                    {
                        string errorBody = sr.ReadToEnd();
                        throw new WebException(string.Format(StringResources.LookupString(25553), new object[] { Url, (int)errorResponse.StatusCode, errorResponse.StatusDescription, errorBody }), ex);
                    }
                }
                throw;
            }
        }
    }

    /// <summary>
    /// Awaits a single SendRequestAsync call and returns its text. RequestPath is used when
    /// non-empty, and Suffix otherwise.
    /// </summary>
    private struct InvokeServiceState : IAsyncStateMachine
    {
        public int State;
        public AsyncTaskMethodBuilder<string> Builder;
        public string RequestPath;
        public string Suffix;
        public QlmLicense License;
        public string Endpoint;
        public IDictionary<string, object> Parameters;
        public CancellationToken CancelToken;
        private ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter Awaiter;

        void IAsyncStateMachine.MoveNext()
        {
            int state = State;
            string result;
            try
            {
                ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter awaiter;
                // State 0 means resumed after the pending call. Any other value starts the call.
                if (state != 0)
                {
                    string path = string.IsNullOrEmpty(RequestPath) ? Suffix : RequestPath;
                    awaiter = SendRequestAsync(License, Endpoint, path, Parameters, CancelToken).ConfigureAwait(false).GetAwaiter();
                    if (!awaiter.IsCompleted)
                    {
                        State = 0;
                        Awaiter = awaiter;
                        Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                        return;
                    }
                }
                else
                {
                    awaiter = Awaiter;
                    Awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                    State = -1;
                }
                // GetResult rethrows the call's exception, and the catch below turns it into a
                // faulted task.
                result = awaiter.GetResult();
            }
            catch (Exception ex)
            {
                State = -2;
                Builder.SetException(ex);
                return;
            }
            State = -2;
            Builder.SetResult(result);
        }

        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    /// <summary>
    /// Picks the client by whether Url is non-empty, then awaits that client's CallWebServiceAsync
    /// with the same arguments.
    /// </summary>
    private struct ExecuteRequestStateMachine : IAsyncStateMachine
    {
        public int State;
        public AsyncTaskMethodBuilder<string> Builder;
        public string Url;
        public QlmLicense License;
        public string Body;
        public IDictionary<string, object> Parameters;
        public CancellationToken CancelToken;
        private ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter Awaiter;

        void IAsyncStateMachine.MoveNext()
        {
            int state = State;
            string result;
            try
            {
                ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter awaiter;
                if (state != 0)
                {
                    // An empty or null Url selects ActivationClient, and any other value selects
                    // JsonSerializer.
                    bool hasUrl = false;
                    try
                    {
                        if (!string.IsNullOrEmpty(Url))
                            hasUrl = true;
                    }
                    catch
                    {
                    }
                    ConverterBase client = hasUrl ? new JsonSerializer() : new ActivationClient();
                    awaiter = client.CallWebServiceAsync(License, Url, Body, Parameters, CancelToken).ConfigureAwait(false).GetAwaiter();
                    if (!awaiter.IsCompleted)
                    {
                        State = 0;
                        Awaiter = awaiter;
                        Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                        return;
                    }
                }
                else
                {
                    awaiter = Awaiter;
                    Awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                    State = -1;
                }
                // If the call was suspended, this runs on the resumed MoveNext with state 0.
                result = awaiter.GetResult();
            }
            catch (Exception ex)
            {
                State = -2;
                Builder.SetException(ex);
                return;
            }
            State = -2;
            Builder.SetResult(result);
        }

        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    /// <summary>
    /// Runs the blocking HttpGetClient.SendGet on the thread pool and returns its text.
    /// </summary>
    private struct GetRequestStateMachine : IAsyncStateMachine
    {
        public int State;
        public AsyncTaskMethodBuilder<string> Builder;
        public CancellationToken CancelToken;
        public string Url;
        public QlmLicense License;
        public IDictionary<string, string> Headers;
        private ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter Awaiter;

        void IAsyncStateMachine.MoveNext()
        {
            int state = State;
            string result;
            try
            {
                ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter awaiter;
                if (state != 0)
                {
                    // A fresh client is built on each start, so separate requests share no request
                    // state.
                    HttpGetClient client = new HttpGetClient();
                    client.CancelToken = CancelToken;
                    client.Url = Url;
                    client.License = License;
                    client.Headers = Headers;
                    // Passing the token to Task.Run means a token cancelled before the work starts
                    // gives a cancelled task. SendGet also checks the token itself once it runs.
                    awaiter = Task.Run<string>(new Func<string>(client.SendGet), client.CancelToken).ConfigureAwait(false).GetAwaiter();
                    if (!awaiter.IsCompleted)
                    {
                        State = 0;
                        Awaiter = awaiter;
                        Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                        return;
                    }
                }
                else
                {
                    awaiter = Awaiter;
                    Awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                    State = -1;
                }
                // Exceptions from SendGet, including the rewrapped HTTP errors, surface here and
                // fault the returned task.
                result = awaiter.GetResult();
            }
            catch (Exception ex)
            {
                State = -2;
                Builder.SetException(ex);
                return;
            }
            State = -2;
            Builder.SetResult(result);
        }

        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }
}
