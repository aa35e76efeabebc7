using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Xml;

namespace DorveTo
{
    /// <summary>
    ///     Implementation class for the <see cref="IQlmLicense" /> interface.
    /// </summary>
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        #region Key Functions

        ///<summary>
        /// Builds a key from the configured key template, replacing its placeholders.
        ///</summary>
        internal string BuildActivationKey()
        {
            string key = KeyTemplate;
            // A null or empty template yields a fixed resource string with no substitution.
            if (string.IsNullOrEmpty(key))
                key = StringResources.LookupString(71806);
            else
            {
                string firstValue = KeyFirstValue;
                // Regex.Replace throws ArgumentNullException on a null replacement, so a missing
                // value becomes an empty string and its placeholder is simply removed from the
                // key.
                if (firstValue == null)
                    firstValue = string.Empty;
                // Matching ignores case, and every occurrence of the placeholder in the template
                // is replaced, not just the first.
                key = Regex.Replace(key, StringResources.LookupString(71751), firstValue, RegexOptions.IgnoreCase);
                string secondValue = jsProxyClass;
                // Same null guard as for the first value. jsProxyClass supplies the second
                // placeholder.
                if (secondValue == null)
                    secondValue = string.Empty;
                key = Regex.Replace(key, StringResources.LookupString(71765), secondValue, RegexOptions.IgnoreCase);
                // PathBuilder runs only after both placeholders are substituted, so it sees the
                // final text. A null or empty template skips it.
                key = PathBuilder.Build(key);
            }
            return key;
        }

        ///<summary>
        /// Returns the name of the storage file with the given suffix appended to it.
        ///</summary>
        internal string GetStorageFileName(string suffix)
        {
            string path = StorageFilePath;
            string extension = Path.GetExtension(path);
            // Only the file name is returned. The directory is dropped and the extension is kept
            // after the suffix. For example, "C:\data\lic.xml" with suffix "2" gives "lic", the
            // separator, "2", ".xml". A path with no extension gives an empty extension, and null
            // parts count as empty in string.Concat.
            return string.Concat(Path.GetFileNameWithoutExtension(path), StringResources.LookupString(72106), suffix, extension);
        }

        #endregion

        #region Private Utility Functions

        /// <summary>
        ///     Runs an xpath query on a node and returns the string value of the node specified by the
        ///     property.
        /// </summary>
        /// <param name="nsmgr">The NSMGR.</param>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="property">The property.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        private string GetXmlString(XmlNamespaceManager nsmgr, XmlNode parentNode, string property,
            string defaultValue)
        {
            // Every failure, including a bad XPath, a prefix missing from nsmgr or a null
            // parentNode, is swallowed and yields defaultValue.
            try
            {
                // The XPath is the resource prefix with property appended directly. No separator
                // is added here.
                XmlNode node = parentNode.SelectSingleNode(string.Concat(StringResources.LookupString(72121), property), nsmgr);
                if (node != null)
                {
                    // An element that exists but is empty returns an empty string, not
                    // defaultValue.
                    return node.InnerText;
                }
            }
            catch
            {
                ;
            }
            return defaultValue;
        }

        /// <summary>
        ///     Runs an xpath query on a node and returns the boolean value of the node specified by the
        ///     property.
        /// </summary>
        /// <param name="nsmgr">The NSMGR.</param>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="property">The property.</param>
        /// <param name="defaultVal">The default value.</param>
        /// <returns></returns>
        private bool GetXmlBool(XmlNamespaceManager nsmgr, XmlNode parentNode, string property, bool defaultVal)
        {
            try
            {
                XmlNode node = parentNode.SelectSingleNode(string.Concat(StringResources.LookupString(72119), property), nsmgr);
                if (node != null)
                {
                    string isTrial = node.InnerText;
                    // Convert.ToBoolean accepts only "True" or "False" in any case, with
                    // surrounding whitespace allowed. "1", "yes" or an empty element throw
                    // FormatException and yield defaultVal.
                    return Convert.ToBoolean(isTrial);
                }
            }
            catch
            {
                ;
            }
            return defaultVal;
        }

        /// <summary>
        ///     Runs an xpath query on a node and returns the integer value of the node specified by the
        ///     property.  If NOT found or invalid, the defaultVal is returned
        /// </summary>
        /// <param name="nsmgr">The NSMGR.</param>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="property">The property.</param>
        /// <param name="defaultVal">The default value.</param>
        /// <returns></returns>
        private int GetXmlInt(XmlNamespaceManager nsmgr, XmlNode parentNode, string property, int defaultVal)
        {
            try
            {
                XmlNode node = parentNode.SelectSingleNode(string.Concat(StringResources.LookupString(72092), property), nsmgr);
                if (node != null)
                {
                    string numOf = node.InnerText;
                    // Convert.ToInt32 parses with the current culture. "12.5", an empty element or
                    // a value beyond Int32 range (e.g. "3000000000") throws and yields defaultVal.
                    return Convert.ToInt32(numOf);
                }
            }
            catch
            {
                ;
            }
            return defaultVal;
        }

        #endregion

        #region IQlmLicense Members

        /// <summary>
        ///     Return the License Location of the Floating License from the license server.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="location">The location.</param>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public bool GetFloatingLicenseLocation(string webServiceUrl, string activationKey, out string location,
            out string message)
        {
            string encActivationKey = null;
            bool retVal = false;
            // Both validations run outside the try, so their exceptions reach the caller rather
            // than being turned into message.
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            location = string.Empty;
            message = string.Empty;
            string retString = string.Empty;

            try
            {
                // activationKey must not be null. The NullReferenceException it would cause is not
                // a WebException and propagates. The key is stripped and trimmed before
                // encryption, so surrounding whitespace never reaches the server.
                activationKey = activationKey.Replace(StringResources.LookupString(72165), "");
                activationKey = activationKey.Trim();
                encActivationKey = wsUtils.Encrypt(activationKey, wsUtils.EncryptionKey, encryptionEncoding);

                // HTTP GET takes precedence over SOAP. If neither transport applies, retString
                // stays empty and is still passed to DecodeXmlLicense.
                if (useHttpGets(webServiceUrl))
                    retString = HttpGetFloatingLicenseLocation(GetHttpGetUrl(webServiceUrl), encActivationKey,
                        ref location);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws =
                            GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        // webServiceUrl was replaced with ws.Url just above, so a WebException
                        // from this call is reported with the URL the proxy actually used.
                        retString = ws.GetFloatingLicenseLocation(encActivationKey);
                    }
                }
            }
            catch (WebException w)
            {
                // A transport failure becomes a response string, so it goes through the same
                // decoding below and ends up in message.
                retString = WebExceptionHandler(Resources.Res_9700, w, webServiceUrl);
            }

            // Convert the XML into the license or abort the process if there was some sort of error
            try
            {
                ILicenseInfo license = new LicenseInfo();
                // location is set only when decoding succeeds. Otherwise it stays empty and
                // message carries the reason.
                if (DecodeXmlLicense(retString, ref license, ref message))
                {
                    location = license.FloatingLicenseServerLocation;
                    retVal = true;
                }
            }
            catch (Exception w)
            {
                // Any exception while decoding is reported through message, and the method returns
                // false instead of throwing.
                message = string.Format(Resources.Res_6225, w.ToString());
            }
            return retVal;
        }

        /// <summary>
        ///     Set a Floating License Location
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="location">The location.</param>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        public bool SetFloatingLicenseLocation(string webServiceUrl, string activationKey, string location,
            out string response)
        {
            response = string.Empty;
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);

            try
            {
                // Same normalization as GetFloatingLicenseLocation, but the text removed comes
                // from a separate resource entry.
                activationKey = activationKey.Replace(StringResources.LookupString(71954), "");

                string encActivationKey;
                activationKey = activationKey.Trim();
                encActivationKey = wsUtils.Encrypt(activationKey, wsUtils.EncryptionKey, encryptionEncoding);

                if (useHttpGets(webServiceUrl))
                {
                    response = HttpSetFloatingLicenseLocation(GetHttpGetUrl(webServiceUrl), encActivationKey, location);
                }
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws = GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        response = ws.SetFloatingLicenseLocation(encActivationKey, location);
                    }
                }
            }
            catch (WebException w)
            {
                response = WebExceptionHandler(Resources.Res_9700, w, webServiceUrl);
            }
            ILicenseInfo license = new LicenseInfo();
            string message = string.Empty;
            // response keeps the raw server or error text even when decoding fails. The decoded
            // message is discarded, so the reason is only in response.
            return DecodeXmlLicense(response, ref license, ref message);
        }

        /// <summary>
        ///     Gets a list of web server properties.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="property">The category filter string.</param>
        /// <param name="response">The response.</param>
        /// <returns>A string containing the property variables</returns>
        public string GetServerProperty(string webServiceUrl, string property, out string response)
        {
            // Delegates with an empty category.
            return GetServerProperty(webServiceUrl, string.Empty, property, out response);
        }


        /// <summary>
        ///     Gets a list of web server properties.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="category">The category filter string.</param>
        /// <param name="property">The properties.</param>
        /// <param name="response">The response.</param>
        /// <returns>A string containing the property variables</returns>
        public string GetServerProperty(string webServiceUrl, string category, string property, out string response)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            response = string.Empty;
            string value = string.Empty;
            // Unlike the license calls, this catches every exception. Failures then show only in
            // response, and the return value stays at whatever was set before, normally empty.
            try
            {
                string encProperty = wsUtils.Encrypt(property, wsUtils.EncryptionKey, encryptionEncoding);
                // On the HTTP GET path the value arrives through the ref argument and response is
                // the return value. The SOAP call does the reverse.
                if (useHttpGets(webServiceUrl))
                    response = HttpGetServerProperty(GetHttpGetUrl(webServiceUrl), encProperty, category,
                        ref value);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws =
                            GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        value = ws.GetServerProperty(encProperty, category, out response);
                    }
                }
                // Reached only when no exception occurred. The return after the catch serves the
                // failure path.
                return value;
            }
            catch (Exception e)
            {
                response = ExceptionResponseBuilder.Build(Resources.Res_9700, e, webServiceUrl);
            }
            return value;
        }


        /// <summary>
        ///     Gets a web server property.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="category">The category filter.</param>
        /// <param name="property">The property.</param>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        public string GetServerPropertyEx(string webServiceUrl, string category, string property, out string response)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            response = string.Empty;
            string value = string.Empty;
            // Same call sequence and error handling as GetServerProperty.
            try
            {
                string encProperty = wsUtils.Encrypt(property, wsUtils.EncryptionKey, encryptionEncoding);
                if (useHttpGets(webServiceUrl))
                    response = HttpGetServerProperty(GetHttpGetUrl(webServiceUrl), encProperty, category,
                        ref value);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws =
                            GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        value = ws.GetServerProperty(encProperty, category, out response);
                    }
                }
                return value;
            }
            catch (Exception e)
            {
                response = ExceptionResponseBuilder.Build(Resources.Res_9700, e, webServiceUrl);
            }
            return value;
        }

        /// <summary>
        ///     Gets the server dataset
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="dataSet">The data set (an xml representation of the dataset returned)</param>
        /// <param name="response">The response.</param>
        public void GetServerProperties(string webServiceUrl, string filter, ref string dataSet, out string response)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            response = string.Empty;
            try
            {
                // The prefix is added only for a non-empty filter. A null or empty filter is
                // passed to Encrypt unchanged.
                if (!string.IsNullOrEmpty(filter))
                    filter = string.Concat(StringResources.LookupString(73465), filter);

                // Property lists and property uploads use SecondaryEncryptionKey, while single
                // property lookups and license keys use EncryptionKey.
                string encSafeWebGuid = wsUtils.Encrypt(filter, wsUtils.SecondaryEncryptionKey, encryptionEncoding);
                // dataSet is written only by the transport call. If no transport applies, or an
                // exception is thrown before it, the caller's value remains.
                if (useHttpGets(webServiceUrl))
                    response = HttpGetServerProperties(GetHttpGetUrl(webServiceUrl), encSafeWebGuid,
                        ref dataSet);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws =
                            GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        response = ws.GetServerProperties(encSafeWebGuid, out dataSet);
                    }
                }
            }
            catch (Exception e)
            {
                response = ExceptionResponseBuilder.Build(Resources.Res_9700, e, webServiceUrl);
            }
        }

        /// <summary>
        ///     Gets the subscription expiry date for the activationKey
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="computerKey">The computer key.</param>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        public DateTime GetSubscriptionExpiryDate(string webServiceUrl, string activationKey, string computerKey,
            out string response)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            response = string.Empty;
            // DateTime.MinValue is what the caller gets when no transport applies or a
            // WebException occurs, with the reason in response.
            DateTime expiryDate = DateTime.MinValue;
            try
            {
                // Keys are encrypted as given, without the stripping and trimming the floating
                // license calls apply. Exceptions other than WebException propagate.
                string encActivationKey = wsUtils.Encrypt(activationKey, wsUtils.EncryptionKey, encryptionEncoding);
                string encComputerKey = wsUtils.Encrypt(computerKey, wsUtils.EncryptionKey, encryptionEncoding);
                if (useHttpGets(webServiceUrl))
                    response = HttpGetSubscriptionExpiryDate(GetHttpGetUrl(webServiceUrl), encActivationKey,
                        encComputerKey, ref expiryDate);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws =
                            GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        expiryDate = ws.GetSubscriptionExpiryDate(encActivationKey, encComputerKey, out response);
                    }
                }
            }
            catch (WebException w)
            {
                response = WebExceptionHandler(Resources.Res_9700, w, webServiceUrl);
            }
            return expiryDate;
        }

        /// <summary>
        ///     Uploads a set of server properties to the license server.  The list of properties
        ///     should be in xml form.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="propertiesXml">The properties XML.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool UploadServerProperties(string webServiceUrl, string propertiesXml, out string errorMessage)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            errorMessage = string.Empty;
            string retVal = string.Empty;
            try
            {
                // A SoapException is not a WebException, so a SOAP fault here reaches the caller.
                // The Ex variant catches it and reports it through errorMessage instead.
                string encXml = wsUtils.Encrypt(propertiesXml, wsUtils.SecondaryEncryptionKey, encryptionEncoding);
                if (useHttpGets(webServiceUrl))
                    retVal = HttpUploadServerProperties(GetHttpGetUrl(webServiceUrl), encXml);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        // Create a new Web Service using the user specified parameters
                        QlmAspService.QlmService ws =
                            GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                        // Hook the function up to the web service
                        webServiceUrl = ws.Url;
                        retVal = ws.UploadServerProperties(encXml);
                    }
                }
            }
            catch (WebException w)
            {
                retVal = WebExceptionHandler(Resources.Res_9700, w, webServiceUrl);
            }

            ILicenseInfo license = new LicenseInfo();
            // Success depends only on whether the reply decodes. The decoded license itself is
            // discarded.
            if (DecodeXmlLicense(retVal, ref license, ref errorMessage))
                return true;

            return false;
        }


        /// <summary>
        ///     Uploads a set of server properties to the license server.  The list of properties
        ///     should be in xml form.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="propertiesXml">The properties XML.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool UploadServerPropertiesEx(string webServiceUrl, string propertiesXml, out string errorMessage)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            errorMessage = string.Empty;
            string retVal = string.Empty;
            try
            {
                string encXml = wsUtils.Encrypt(propertiesXml, wsUtils.SecondaryEncryptionKey, encryptionEncoding);
                if (useHttpGets(webServiceUrl))
                    retVal = HttpUploadServerPropertiesEx(GetHttpGetUrl(webServiceUrl), encXml);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        try
                        {
                            // Create a new Web Service using the user specified parameters
                            QlmAspService.QlmService ws =
                                GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                            // Hook the function up to the web service
                            webServiceUrl = ws.Url;
                            retVal = ws.UploadServerPropertiesEx(encXml);
                        }
                        catch (SoapException ex)
                        {
                            // The SOAP fault becomes an error response string, so DecodeXmlLicense
                            // reports it through errorMessage instead of throwing.
                            retVal = ExceptionResponseBuilder.Build(Resources.Res_9700, ex, webServiceUrl);
                        }
                    }
                }
            }
            catch (WebException w)
            {
                retVal = WebExceptionHandler(Resources.Res_9700, w, webServiceUrl);
            }

            ILicenseInfo license = new LicenseInfo();
            if (DecodeXmlLicense(retVal, ref license, ref errorMessage))
                return true;

            return false;
        }

        /// <summary>
        ///     Sets a set of server properties on the license server.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="propertiesXml">The properties XML.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool SetServerProperties(string webServiceUrl, string propertiesXml, out string errorMessage)
        {
            QlmSoapValidationExtension.ValidateConfigSettings(this);
            QlmSoapValidationExtension.ValidateWebServiceUrl(this, webServiceUrl);
            errorMessage = string.Empty;
            string retVal = string.Empty;
            try
            {
                string encXml = wsUtils.Encrypt(propertiesXml, wsUtils.SecondaryEncryptionKey, encryptionEncoding);
                if (useHttpGets(webServiceUrl))
                    retVal = HttpSetServerProperties(GetHttpGetUrl(webServiceUrl), encXml);
                else
                {
                    if (useSoapService(webServiceUrl))
                    {
                        try
                        {
                            // Create a new Web Service using the user specified parameters
                            QlmAspService.QlmService ws =
                                GenerateQlmAspService(webServiceUrl, jsProxyClass, enableSoapExtension);

                            // Hook the function up to the web service
                            webServiceUrl = ws.Url;
                            retVal = ws.SetServerProperties(encXml);
                        }
                        catch (SoapException ex)
                        {
                            // As in UploadServerPropertiesEx, a SOAP fault is turned into an error
                            // response rather than propagating.
                            retVal = ExceptionResponseBuilder.Build(Resources.Res_9700, ex, webServiceUrl);
                        }
                    }
                }
            }
            catch (WebException w)
            {
                retVal = WebExceptionHandler(Resources.Res_9700, w, webServiceUrl);
            }

            ILicenseInfo license = new LicenseInfo();
            if (DecodeXmlLicense(retVal, ref license, ref errorMessage))
                return true;

            return false;
        }

        #endregion
    }
}
