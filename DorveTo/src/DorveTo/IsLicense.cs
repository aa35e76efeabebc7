using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace DorveTo
{
    /// <summary>
    /// Parses license server replies and fetches them over HTTP.
    /// </summary>
    public class IsLicense
    {

        /// <summary>
        /// The ref values are only overwritten when their element exists, so callers' existing
        /// values survive a partial reply.
        /// </summary>
        public static string ExtractKey(string strXmlFragment, ref string userCompany,
            ref string userFullName, ref string userEmail, ref string strErrors)
        {

            string strKey = string.Empty;

            try
            {
                //STANDARD PRODUCT OR CENTRAL SERVER
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external entities and DTDs in the server reply are not
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(strXmlFragment);

                XmlNode aNode;

                // The returned string is the text of ROOT/ERR_MSG; it stays empty if that element
                // is absent.
                aNode = xmlDoc.SelectSingleNode("ROOT/ERR_MSG");
                if (aNode != null)
                {
                    strKey = aNode.InnerText;
                }

                aNode = xmlDoc.SelectSingleNode("ROOT/USER_COMPANY");
                if (aNode != null)
                {
                    userCompany = aNode.InnerText;
                }

                aNode = xmlDoc.SelectSingleNode("ROOT/USER_NAME");
                if (aNode != null)
                {
                    userFullName = aNode.InnerText;
                }

                aNode = xmlDoc.SelectSingleNode("ROOT/USER_EMAIL");
                if (aNode != null)
                {
                    userEmail = aNode.InnerText;
                }

                // Each ROOT/ERRORS element is appended with a CRLF, so strErrors grows on repeated
                // calls unless the caller resets it.
                foreach (XmlNode err in xmlDoc.SelectNodes("ROOT/ERRORS"))
                {
                    strErrors = strErrors + err.InnerText + "\r\n";
                }
            }
            catch (Exception)
            {
            }

            // Malformed XML is swallowed and returns an empty string, with the ref values possibly
            // partly set.
            return strKey;
        }

        public static string GetResponseFromURL(string strURL, out string strError)
        {
            // Empty user means the default proxy is used with no credentials.
            return GetResponseFromURL(strURL, string.Empty, string.Empty, string.Empty, out strError);
        }

        /* ******************************************************************
        /* Name: GetResponseFromURL
        /*
        /* Description: 
        Get the response returned by the specified url
        /
        /* Parameters:  
        url - string request to send to server
        struser - username for windows authentication
        strpassword - windows password for authentication
        strdomain - domain name, if needed for authentication
        
        /* Returns: the response sent back 
        /*  if error returns error text
        /* Comments: 
        /* ******************************************************************/

        public static string GetResponseFromURL(string strURL, string user,
            string pwd, string domain, out string strError)
        {
            HttpWebRequest uploadRequest;

            IWebProxy proxyObject = null;
            NetworkCredential nc = null;

            string result = string.Empty;

            strError = string.Empty;

            HttpWebResponse uploadResponse = null;

            try
            {
                uploadRequest = (HttpWebRequest)WebRequest.Create(strURL);

                // Uses the default proxy unless credentials are given
                uploadRequest.Proxy = WebRequest.DefaultWebProxy;

                // The empty proxy is a direct connection; it only replaces the default when
                // credentials are given.
                proxyObject = GlobalProxySelection.GetEmptyWebProxy();

                // A null user throws here and comes back as error text rather than an exception.
                if (user.Length > 0)
                {
#pragma warning disable SYSLIB0014
                    // Reads in the user name, password and domain name
                    nc = new NetworkCredential(user, pwd, domain);
#pragma warning restore SYSLIB0014

                    // Configures the credentials of the proxy to the ones specified before
                    proxyObject.Credentials = nc;

                    // Assigns the specified proxy information to the proxy property of the request
                    uploadRequest.Proxy = proxyObject;
                }

                // Allows you to read an HTTP response from a resource on the Internet.
                uploadResponse = (HttpWebResponse)uploadRequest.GetResponse();

                // On any exception result stays empty and strError holds the text, so callers must
                // check strError to tell failure from an empty body.
                if (uploadResponse != null)
                {
                    // The body is always read as UTF-8, whatever charset the response declares.
                    StreamReader sr = new StreamReader(uploadResponse.GetResponseStream(), Encoding.UTF8);

                    result = sr.ReadToEnd();

                    sr.Close();
                }
            }
            catch (WebException we)
            {
                strError = IsLangMiscellaneous.GetExceptionText(we);
            }
            catch (Exception anyEx)
            {
                strError = IsLangMiscellaneous.GetExceptionText(anyEx);
            }
            finally
            {
                // The response is closed even when reading fails, releasing the connection.
                if (uploadResponse != null)
                {
                    // close response stream
                    uploadResponse.Close();
                }
            }

            return result;
        }
    }
}
