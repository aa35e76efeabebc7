/*
 * Requests a URL with a looked-up suffix appended, through the given proxy or the system default,
 * and reports whether the server ended at a different address. When it did, that address is passed
 * back with another looked-up substring removed. Instance properties hold culture and proxy
 * settings.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Principal;
using System.Web;

namespace DorveTo
{
public class QlmCommunication
{
    /// <summary>
    /// Returns true only when the final response URI differs from the requested URL. Otherwise
    /// redirectUrl keeps its incoming value. Any exception yields false, and only WebException is
    /// logged.
    /// </summary>
    static public bool RedirectUrl(string url, IWebProxy webProxy, ref string redirectUrl)
    {
        bool redirectUrlIsSameAndIsValid = false;

        string responseUri = string.Empty;

        HttpWebResponse webResponse = null;
        try
        {
            // The suffix is appended before the request, so the later comparison is against the
            // suffixed URL.
            url = url + StringResources.LookupString(11748);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            if ((webProxy == null) == false)
            {
                request.Proxy = webProxy;
            }
            else
            {
                request.Proxy = WebRequest.DefaultWebProxy;
            }

            // HttpWebRequest follows redirects by default, so ResponseUri is the address the
            // response finally came from.
            webResponse = (HttpWebResponse)request.GetResponse();
            if ((webResponse != null) == true)
            {
                responseUri = webResponse.ResponseUri.ToString();
                // The comparison ignores case, so a URL differing only in letter case is not
                // treated as a redirect.
                if (String.Compare(responseUri, url, true) != 0)
                {
                    redirectUrl = responseUri.Replace(StringResources.LookupString(11765), "");
                    redirectUrlIsSameAndIsValid = true;
                }
            }
        }
        catch (System.Net.WebException ex)
        {
            ExceptionLogger.LogEvent(ex);
        }
        catch (System.Exception)
        {
        }
        finally
        {
            if ((webResponse != null) == true)
            {
                // Closing here releases the connection whether the request succeeded or threw.
                webResponse.Close();
            }
        }

        return redirectUrlIsSameAndIsValid;
    }

    public string CultureName
    {
        set { m_cultureName = value; }
        get { return m_cultureName; }
    }
    public string ProxyUser
    {
        set { m_proxyUser = value; }
        get { return m_proxyUser; }
    }
    public string ProxyPwd
    {
        set { m_proxyPwd = value; }
        get { return m_proxyPwd; }
    }
    public string ProxyDomain
    {
        set { m_proxyDomain = value; }
        get { return m_proxyDomain; }
    }
    public string ProxyHost
    {
        set { m_proxyHost = value; }
        get { return m_proxyHost; }
    }
    public int ProxyPort
    {
        set { m_proxyPort = value; }
        get { return m_proxyPort; }
    }

    private string m_proxyHost = string.Empty;
    /// <summary>
    /// Port 8080 applies until ProxyPort is set.
    /// </summary>
    private int m_proxyPort = 8080;
    private string m_proxyUser = string.Empty;
    private string m_proxyPwd = string.Empty;
    private string m_proxyDomain = string.Empty;
    private bool m_proxyTest = true;
    private string m_cultureName = string.Empty;
}
}
