internal static partial class Json
{
    /// <summary>
    /// Four web-service call shapes. Each pair has an async form that takes a cancellation token
    /// and a blocking form that takes a timeout in milliseconds. One pair also takes a QlmLicense.
    /// </summary>
    internal interface ConverterBase
    {
        System.Threading.Tasks.Task<string> CallWebServiceAsync(DorveTo.QlmLicense p0, string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, System.Threading.CancellationToken ct);
        string CallWebService(DorveTo.QlmLicense p0, string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, int timeoutMs);
        System.Threading.Tasks.Task<string> CallWebServiceAsync(string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, System.Threading.CancellationToken ct);
        string CallWebService(string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, int timeoutMs);
    }

    /// <summary>
    /// Copies every argument onto a new HttpPostClient and runs its blocking SendPost on a
    /// thread-pool thread, returning SendPost's string. The token also reaches the client through
    /// CancelToken, and Task.Run uses it so an already-cancelled token stops the work from
    /// starting.
    /// </summary>
    private static async System.Threading.Tasks.Task<string> SendPostAsync(DorveTo.QlmLicense license, string url, string contentType, System.Collections.Generic.IDictionary<string, string> headers, string body, System.Threading.CancellationToken cancellationToken)
    {
        HttpPostClient client = new HttpPostClient();
        client.License = license;
        client.CancelToken = cancellationToken;
        client.Body = body;
        client.ContentType = contentType;
        client.Headers = headers;
        client.Url = url;
        // ConfigureAwait(false) lets the await resume without the caller's synchronization
        // context.
        return await System.Threading.Tasks.Task.Run<string>(new System.Func<string>(client.SendPost), client.CancelToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Tries a series of URLs built from url and returns true on the first response whose body
    /// holds one of four marker strings. An empty url returns false at once, and any exception
    /// outside the loop also ends in false.
    /// </summary>
    private static async System.Threading.Tasks.Task<bool> IsServerReachableAsync(string url, DorveTo.QlmLicense license)
    {
        if (string.IsNullOrEmpty(url)) return false;
        try
        {
            System.Net.Http.HttpClient httpClient = new System.Net.Http.HttpClient();
            try
            {
                // Each request's timeout is the license's wsUtils.Timeout when it is positive, and
                // 5000 ms otherwise. For example, a null license or a Timeout of 0 gives 5 seconds
                // per request.
                int timeout = (license != null && license.wsUtils.Timeout > 0) ? license.wsUtils.Timeout : 5000;
                httpClient.Timeout = System.TimeSpan.FromMilliseconds(timeout);
                // Trailing slashes are removed so each lookup suffix is joined to the bare base.
                string baseUrl = url.TrimEnd(new char[] { '/' });
                // The six candidates are tried in this order, with the untouched base URL last.
                string[] candidates = new string[]
                {
                    string.Concat(baseUrl, StringResources.LookupString(27207)),
                    string.Concat(baseUrl, StringResources.LookupString(26685)),
                    string.Concat(baseUrl, StringResources.LookupString(26633)),
                    string.Concat(baseUrl, StringResources.LookupString(26652)),
                    string.Concat(baseUrl, StringResources.LookupString(27822)),
                    baseUrl
                };
                for (int index = 0; index < candidates.Length; index++)
                {
                    string candidate = candidates[index];
                    // A failure on one candidate, including a request timeout, is swallowed so the
                    // loop moves on to the next.
                    try
                    {
                        System.Net.Http.HttpResponseMessage response = await httpClient.GetAsync(candidate).ConfigureAwait(false);
                        // When the GET is not successful, a POST of a fixed body is sent to the
                        // same candidate. The content-type string used here is also one of the
                        // body markers checked below.
                        if (!response.IsSuccessStatusCode)
                        {
                            System.Net.Http.StringContent content = new System.Net.Http.StringContent(StringResources.LookupString(27803), System.Text.Encoding.UTF8, StringResources.LookupString(28155));
                            response = await httpClient.PostAsync(candidate, content).ConfigureAwait(false);
                        }
                        // A non-success status or an empty body skips the candidate instead of
                        // ending the probe.
                        if (!response.IsSuccessStatusCode) continue;
                        string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        if (string.IsNullOrEmpty(text)) continue;
                        // The body is lowercased before the ordinal Contains checks against the
                        // markers.
                        string normalized = text.ToLowerInvariant();
                        if (normalized.Contains(StringResources.LookupString(28106))
                            || normalized.Contains(StringResources.LookupString(21238))
                            || normalized.Contains(StringResources.LookupString(21210))
                            || normalized.Contains(StringResources.LookupString(28155)))
                        {
                            return true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                // The finally block disposes the client whether the loop returns true, finishes,
                // or throws.
                if (httpClient != null) httpClient.Dispose();
            }
        }
        catch
        {
        }
        // Reached when no candidate produced a matching body.
        return false;
    }
}
