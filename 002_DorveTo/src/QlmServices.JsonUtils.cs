internal static partial class Json
{
    internal interface ConverterBase
    {
        System.Threading.Tasks.Task<string> CallWebServiceAsync(DorveTo.QlmLicense p0, string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, System.Threading.CancellationToken ct);
        string CallWebService(DorveTo.QlmLicense p0, string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, int timeoutMs);
        System.Threading.Tasks.Task<string> CallWebServiceAsync(string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, System.Threading.CancellationToken ct);
        string CallWebService(string webServiceUrl, string methodName, System.Collections.Generic.IDictionary<string, object> parameters, int timeoutMs);
    }

    private static async System.Threading.Tasks.Task<string> SendPostAsync(DorveTo.QlmLicense license, string url, string contentType, System.Collections.Generic.IDictionary<string, string> headers, string body, System.Threading.CancellationToken cancellationToken)
    {
        HttpPostClient client = StaticHolder451.rpe();
        client.License = license;
        client.CancelToken = cancellationToken;
        client.Body = body;
        client.ContentType = contentType;
        client.Headers = headers;
        client.Url = url;
        // The send runs on a pool thread; a token already cancelled before it starts ends the task
        // as cancelled without calling SendPost.
        return await System.Threading.Tasks.Task.Run<string>(new System.Func<string>(client.SendPost), client.CancelToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns true only when some endpoint answers with a body containing one of the recognised
    /// markers.
    /// </summary>
    private static async System.Threading.Tasks.Task<bool> IsServerReachableAsync(string url, DorveTo.QlmLicense license)
    {
        if (kn.jqb(url)) return false;
        try
        {
            System.Net.Http.HttpClient httpClient = StaticHolder452.rpg();
            try
            {
                // A positive per-license value overrides the default; with no license, or a value
                // of zero or less, the timeout is 5000 ms.
                int timeout = (license != null && bjn.nlz(license) > 0) ? bjn.nlz(license) : 5000;
                StaticHolder454.rpk(httpClient, StaticHolder453.rpi(timeout));
                string baseUrl = StaticHolder230.qya(url, new char[] { '/' });
                // Candidates are tried in this order and the first recognised answer wins; the
                // bare base address is the last resort.
                string[] candidates = new string[]
                {
                    ConcatenateText.jod(baseUrl, StringResources.LookupString(27207)),
                    ConcatenateText.jod(baseUrl, StringResources.LookupString(26685)),
                    ConcatenateText.jod(baseUrl, StringResources.LookupString(26633)),
                    ConcatenateText.jod(baseUrl, StringResources.LookupString(26652)),
                    ConcatenateText.jod(baseUrl, StringResources.LookupString(27822)),
                    baseUrl
                };
                for (int index = 0; index < candidates.Length; index++)
                {
                    string candidate = candidates[index];
                    // An exception on one candidate only skips it, so the next address is still
                    // probed.
                    try
                    {
                        System.Net.Http.HttpResponseMessage response = await StaticHolder455.rpm(httpClient, candidate).ConfigureAwait(false);
                        // When the plain request fails, the same address is retried with a POST
                        // carrying a fixed body before it is given up.
                        if (!StaticHolder460.rpw(response))
                        {
                            System.Net.Http.StringContent content = StaticHolder461.rpy(StringResources.LookupString(27803), AppPathProvider.kqm(), StringResources.LookupString(28155));
                            response = await StaticHolder462.rqa(httpClient, candidate, content).ConfigureAwait(false);
                        }
                        if (!StaticHolder460.rpw(response)) continue;
                        string text = await StaticHolder464.rqe(StaticHolder463.rqc(response)).ConfigureAwait(false);
                        // A successful status alone is not enough; an empty body skips the
                        // candidate.
                        if (StringEmptyCheck.jix(text)) continue;
                        string normalized = NameValidator.qco(text);
                        if (StringContainsChecker.jxj(normalized, StringResources.LookupString(28106))
                            || StringContainsChecker.jxj(normalized, StringResources.LookupString(21238))
                            || StringContainsChecker.jxj(normalized, StringResources.LookupString(21210))
                            || StringContainsChecker.jxj(normalized, StringResources.LookupString(28155)))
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
                // The client is disposed here whether the probe returns early, finishes the loop
                // or throws.
                if (httpClient != null) DisposableHelper.kcp(httpClient);
            }
        }
        catch
        {
        }
        // Every failure path lands here: an empty url, any exception while probing, or no
        // candidate whose body contains a recognised marker.
        return false;
    }
}
