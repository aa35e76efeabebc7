/*
 * Client-side wrappers that ask a remote license server to fetch a license file, handle illegal
 * computers, add or update users, and manage organizations, plus one helper that turns a SOAP
 * license record into a local LicenseInfo. Each public method follows the same path: show the nag
 * dialog, check or activate the web service license, encrypt one identifying argument, then call
 * either the .NET Core endpoint or the ASP.NET SOAP service, depending on what the URL points to.
 * A WebException is turned into an error string in the response out parameter rather than thrown.
 * Most methods then run ParseResults on that response to decide their bool result. If the URL
 * matches neither server kind, no call is made and response stays empty.
 */
using System;
using System.Net;
using System.Web.Services.Protocols;

using DorveTo.QlmAspService;

namespace DorveTo
{
    public partial class QlmLicense : IQlmLicense, IDisposable
    {
        #region IQlmLicense functions

        /// <summary>
        /// Returns true as soon as either server call comes back without a WebException; the
        /// response text itself is not parsed, so a server-side error message can still arrive with
        /// a true result. The caller must read response to know what was returned.
        /// </summary>
        public bool GetLicenseFile(string webServiceUrl, string activationKey, string computerKey, string computerID, out string response)
        {
            var retVal = false;
            response = string.Empty;

            // The nag dialog and the license check run before the try, so anything they throw
            // reaches the caller instead of being turned into a response string.
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);

            try
            {
                // The key is encrypted with the communication key, not the admin key, and the
                // encrypted form is sent only by the SOAP branch; the .NET Core branch passes
                // activationKey as given.
                string encActKey = wsUtils.EncryptArguments(activationKey, wsUtils.CommunicationEncryptionKey, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    // The same product ID and version fields are used in both branches, so both
                    // servers are asked about the same product.
                    response = this.PeekLicenseFor2(GetWebServiceUrl(webServiceUrl), activationKey, computerKey, computerID, ProductID, MajorVersion, MinorVersion, true, true);
                    retVal = true;
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService winService = CreateAspServiceConnection(webServiceUrl, this.GUID, enableSoapExtension);
                    // webServiceUrl is replaced with the connection's resolved Url so that a later
                    // WebException message reports the address actually contacted.
                    webServiceUrl = winService.Url;

                    response = winService.PeekLicenseFor2(encActKey, computerKey, computerID, ProductID, MajorVersion, MinorVersion, true, true);
                    retVal = true;
                }
            }
            catch (WebException e)
            {
                // Only a WebException is caught here, and retVal stays false; any other exception
                // from the encryption or the call propagates to the caller.
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }
            return retVal;
        }

        #endregion


        #region Illegal Computer


        /// <summary>
        /// Success depends on ParseResults accepting the server's response, not merely on the call
        /// finishing. A WebException yields an error response that then goes through the same parse
        /// step.
        /// </summary>
        public bool DeleteIllegalComputer(string webServiceUrl, long id, out string response)
        {
            var retVal = false;

            string encKey = string.Empty;
            response = string.Empty;
            DisplayNagDialog();

            CheckWebServiceLicense(webServiceUrl);
            // The id is formatted with the nfi number format and encrypted with the admin key, so
            // for id 1234 the server receives the encrypted text of "1234" regardless of the
            // current culture's digit grouping.
            encKey = wsUtils.EncryptArguments(id.ToString(nfi), wsUtils.AdminEncryptionKey, encryptionEncoding);

            // Only the SOAP branch below sits inside a WebException handler.
            if (UseNetCoreServer(webServiceUrl))
                response = this.DeleteIllegalComputer(GetWebServiceUrl(webServiceUrl), encKey);
            else
            {
                try
                {
                    if (IsAspNet(webServiceUrl))
                    {
                        QlmService winService = CreateAspServiceConnection(webServiceUrl, this.GUID, enableSoapExtension);
                        webServiceUrl = winService.Url;
                        response = winService.DeleteIllegalComputer(encKey);
                    }
                }
                catch (WebException e)
                {
                    response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
                }
            }

            try
            {
                // licInfo and decOut exist only to satisfy ParseResults' ref parameters; their
                // filled values are discarded.
                ILicenseInfo licInfo = new LicenseInfo();
                string decOut = string.Empty;
                if (this.ParseResults(response, ref licInfo, ref decOut))
                {
                    retVal = true;
                }
            }
            catch (Exception e)
            {
                // Any exception thrown while parsing replaces response with a formatted message
                // built from the id and the exception text, and the method returns false.
                response = string.Format(Resources.Res_ExceptionDeletingIllegalComputer, id, e.ToString());
            }

            return retVal;
        }


        /// <summary>
        /// Sends the admin-encrypted activation key together with the computer key in plain form,
        /// then reports true only if ParseResults accepts the reply.
        /// </summary>
        public bool ResolveIllegalComputer(string webServiceUrl, string activationKey, string computerKey, out string response)
        {
            var retVal = false;

            string encKey = string.Empty;
            response = string.Empty;
            DisplayNagDialog();

            CheckWebServiceLicense(webServiceUrl);
            encKey = wsUtils.EncryptArguments(activationKey, wsUtils.AdminEncryptionKey, encryptionEncoding);

            // This outer try wraps both the server calls and the parse, so any exception,
            // including one from the .NET Core call, ends as a formatted message naming the
            // activation key.
            try
            {
                if (UseNetCoreServer(webServiceUrl))
                    response = this.ResolveIllegalComputer(GetWebServiceUrl(webServiceUrl), encKey, computerKey);
                else
                {
                    // The inner try catches only WebException from the SOAP path and turns it into
                    // an error response, which is then parsed like any other reply.
                    try
                    {
                        if (IsAspNet(webServiceUrl))
                        {
                            QlmService winService = CreateAspServiceConnection(webServiceUrl, this.GUID, enableSoapExtension);
                            webServiceUrl = winService.Url;
                            response = winService.ResolveIllegalComputer(encKey, computerKey);
                        }
                    }
                    catch (WebException e)
                    {
                        response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
                    }
                }

                ILicenseInfo licInfo = new LicenseInfo();
                string decOut = string.Empty;
                if (this.ParseResults(response, ref licInfo, ref decOut))
                {
                    retVal = true;
                }
            }
            catch (Exception e)
            {
                response = string.Format(Resources.Res_ExceptionResolvingIllegalComputer, activationKey, e.ToString());
            }

            return retVal;
        }


        #endregion


        #region Users

        /// <summary>
        /// Forwards every field to AddUser2 with an empty string and true appended after
        /// includeInMailList.
        /// </summary>
        public void AddUser(string webServiceUrl, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, out string response)
        {
            AddUser2(webServiceUrl, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, string.Empty, true, out response);
        }

        /// <summary>
        /// The values are passed to the QlmCustomerInfo constructor in that constructor's own
        /// order, so state, country, IP, zip and city follow a different order from this method's
        /// parameters. Any edit here must keep that mapping. The result of AddUserEx4 is not
        /// returned; only response reaches the caller.
        /// </summary>
        public void AddUserEx(string webServiceUrl, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, out string response)
        {
            QlmCustomerInfo customerInfo = new QlmCustomerInfo(customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerState, customerCountry, customerIP, customerZip, customerCity, customerNotes, affiliateID, "", includeInMailList);
            AddUserEx4(webServiceUrl, customerInfo, updateIfExists, out response);
        }


        /// <summary>
        /// Same as AddUserEx3 with createUserAccount fixed to false.
        /// </summary>
        public bool AddUserEx2(string webServiceUrl, IQlmCustomerInfo customerInfo, bool updateIfExists, out string response)
        {
            return AddUserEx3(webServiceUrl, customerInfo, updateIfExists, false, out response);
        }

        

        /// <summary>
        /// Adds a user from a customer record with only the email encrypted, falls back to a
        /// flat-argument SOAP call if the record-based one raises a SoapException, and lets
        /// customerInfo.ParseResults decide the returned bool.
        /// </summary>
        public bool AddUserEx3(string webServiceUrl, IQlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount, out string response)
        {
            var retVal = false;
            response = string.Empty;
            DisplayNagDialog();

            CheckWebServiceLicense(webServiceUrl);
            try
            {
                // The encrypted email is written into a separate object for each branch rather
                // than into customerInfo, which later parses the reply.
                string encEmail = wsUtils.EncryptArguments(customerInfo.Email, wsUtils.CommunicationEncryptionKey, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    QlmCustomerInfo custInfo = new QlmCustomerInfo(customerInfo);
                    custInfo.Email = encEmail;
                    // The .NET Core server receives createUserAccount, as does the record-based
                    // SOAP call below.
                    response = QlmLicenseWebServiceExtensions.AddUserEx5(this, GetWebServiceUrl(webServiceUrl), custInfo, updateIfExists, createUserAccount);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    // The SOAP proxy needs its own QlmCustomerInfo type, so the interface object
                    // is converted before its Email is overwritten with the encrypted value.
                    DorveTo.QlmAspService.QlmCustomerInfo custInfo = ConvertQlmCustomerInfo(customerInfo);
                    custInfo.Email = encEmail;

                    var winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;

                    try
                    {
                        response = winService.AddUserEx5(custInfo, updateIfExists, createUserAccount);
                    }
                    catch (SoapException)
                    {
                        // On a SoapException the user is resent as individual fields through
                        // AddUserEx2. This call has no createUserAccount argument, so that flag is
                        // lost on this path. It reuses the same encrypted email and privacy
                        // consent.
                        response = winService.AddUserEx2(customerInfo.FullName, encEmail, customerInfo.Phone, customerInfo.Fax, customerInfo.Mobile,
                                customerInfo.Company, customerInfo.Address1, customerInfo.Address2, customerInfo.City, customerInfo.State, customerInfo.Zip,
                                customerInfo.Country, customerInfo.IpAddress, customerInfo.Notes, customerInfo.IncludeInMailList,
                                customerInfo.CreatedByAffiliate, updateIfExists, customerInfo.PrivacyConsent);
                    }
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            // Parse the results to check if there were any errors.
            try
            {
                string decOut = string.Empty;

                // The customer record, not the license object, parses the reply here. A
                // WebException response from the earlier catch is also parsed and normally yields
                // false.
                if (customerInfo.ParseResults(response, out decOut))
                {
                    retVal = true;
                }
            }
            catch (WebException e)
            {
                // Only WebException is caught during parsing; other parse exceptions reach the
                // caller.
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }
            return retVal;
        }


        public void UpdateUser(string webServiceUrl, string previousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, out string response)
        {
            // Forwards to UpdateUser2 with an empty string in place of the affiliate ID.
            UpdateUser2(webServiceUrl, previousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, string.Empty, out response);
        }


        public void UpdateUserEx(string webServiceUrl, string previousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, out string response)
        {
            // Forwards to UpdateUser2 with the given affiliate ID and false appended.
            UpdateUser2(webServiceUrl, previousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, false, out response);
        }

        /// <summary>
        /// Returns nothing and never parses the reply, so the caller learns the outcome only from
        /// the response string.
        /// </summary>
        public void UpdateUserEx2(string webServiceUrl, string previousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool privacyConsent, out string response)
        {
            response = string.Empty;

            DisplayNagDialog();

            CheckWebServiceLicense(webServiceUrl);
            try
            {
                QlmService winService = null;
                // Only previousEmail is encrypted, because it identifies the record to update; the
                // new email and the other fields are sent as given.
                string encEmail = wsUtils.EncryptArguments(previousEmail, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                if (UseNetCoreServer(webServiceUrl))
                {
                    // This call resolves to a different overload because it adds a URL argument,
                    // so it does not recurse into this method.
                    response = this.UpdateUserEx2(GetWebServiceUrl(webServiceUrl), encEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile,
                        customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry,
                        customerIP, customerNotes, includeInMailList, affiliateID, privacyConsent);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;

                    response = winService.UpdateUserEx2(encEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile,
                        customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry,
                        customerIP, customerNotes, includeInMailList, affiliateID, privacyConsent);
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }
        }


        /// <summary>
        /// Like UpdateUserEx2, but the fields come from customerInfo and the organization ID is
        /// also sent. It reads customerInfo.OrganizationInfo.OrganizationID on both server paths,
        /// so OrganizationInfo must be set before calling.
        /// </summary>
        public void UpdateUserEx3(string webServiceUrl, string previousEmail, IQlmCustomerInfo customerInfo, out string response)
        {
            response = string.Empty;

            DisplayNagDialog();

            CheckWebServiceLicense(webServiceUrl);
            try
            {
                string encEmail = wsUtils.EncryptArguments(previousEmail, wsUtils.CommunicationEncryptionKey, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    response = QlmLicenseWebServiceExtensions.UpdateUserEx3(this, GetWebServiceUrl(webServiceUrl), encEmail, customerInfo.FullName, customerInfo.Email, customerInfo.Phone, customerInfo.Fax,
                        customerInfo.Mobile, customerInfo.Company, customerInfo.Address1, customerInfo.Address2, customerInfo.City, customerInfo.State,
                        customerInfo.Zip, customerInfo.Country, customerInfo.IpAddress, customerInfo.Notes, customerInfo.IncludeInMailList,
                        customerInfo.CreatedByAffiliate, customerInfo.PrivacyConsent, customerInfo.OrganizationInfo.OrganizationID);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    QlmService winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;

                    // If UpdateUserEx3 raises a SoapException, the same update is retried through
                    // UpdateUserEx2, which carries every field except the organization ID.
                    try
                    {
                        response = winService.UpdateUserEx3(encEmail, customerInfo.FullName, customerInfo.Email, customerInfo.Phone, customerInfo.Fax,
                            customerInfo.Mobile, customerInfo.Company, customerInfo.Address1, customerInfo.Address2, customerInfo.City, customerInfo.State,
                            customerInfo.Zip, customerInfo.Country, customerInfo.IpAddress, customerInfo.Notes, customerInfo.IncludeInMailList,
                            customerInfo.CreatedByAffiliate, customerInfo.PrivacyConsent, customerInfo.OrganizationInfo.OrganizationID);
                    }
                    catch (SoapException)
                    {
                        response = winService.UpdateUserEx2(encEmail, customerInfo.FullName, customerInfo.Email, customerInfo.Phone, customerInfo.Fax,
                            customerInfo.Mobile, customerInfo.Company, customerInfo.Address1, customerInfo.Address2, customerInfo.City, customerInfo.State,
                            customerInfo.Zip, customerInfo.Country, customerInfo.IpAddress, customerInfo.Notes, customerInfo.IncludeInMailList,
                            customerInfo.CreatedByAffiliate, customerInfo.PrivacyConsent);
                    }
                }
            }
            catch (WebException e)
            {
                // Any WebException from either path, including from the fallback call, ends up as
                // the error text in response.
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }
        }



        /// <summary>
        /// Adds a new organization.
        /// </summary>
        /// <param name="webServiceUrl">The url of the Web Service WSDL file you are calling.</param>
        /// <param name="response">A response string containing any error message will be returned here.</param>
        public bool AddOrganization(string webServiceUrl, IQlmOrganizationInfo orgInfo, out string response)
        {
            // Unlike the user methods, the organization methods call ActivateWebService rather
            // than CheckWebServiceLicense before contacting the server.
            var retVal = false;
            response = string.Empty;
            DisplayNagDialog();
            ActivateWebService(webServiceUrl);
            try
            {
                // The SOAP-typed copy is built and given the admin-encrypted name even when the
                // .NET Core path is taken; that path builds its own QlmOrganizationInfo with the
                // same encrypted name.
                var aspOrgInfo = ConvertQlmOrganizationInfo(orgInfo);
                var encName = wsUtils.EncryptArguments(orgInfo.OrganizationName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                aspOrgInfo.OrganizationName = encName;

                if (UseNetCoreServer(webServiceUrl))
                {
                    var orgInfo2 = new QlmOrganizationInfo(orgInfo);
                    orgInfo2.OrganizationName = encName;
                    response = QlmLicenseWebServiceExtensions.AddOrganization(this, GetWebServiceUrl(webServiceUrl), orgInfo2);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    var winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;
                    response = winService.AddOrganization(aspOrgInfo);
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            // Parse the results to check if there were any errors.
            try
            {
                string decOut = string.Empty;
                ILicenseInfo licInfo = new LicenseInfo();
                // A successful parse can also carry the organization ID assigned by the server,
                // which is written back into the caller's orgInfo.
                if (this.ParseResults(response, ref licInfo, ref decOut))
                {
                    // The ID is copied only when it is not -1. For example, a parsed ID of 42 sets
                    // orgInfo.OrganizationID to 42, while -1 leaves the caller's value unchanged
                    // and the method still returns true.
                    if (licInfo.OrganizationID != -1)
                    {
                        orgInfo.OrganizationID = licInfo.OrganizationID;
                    }
                    retVal = true;
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            return retVal;
        }


        /// <summary>
        /// Sends the organization with its name encrypted under the admin key and returns true only
        /// if ParseResults accepts the reply; the parsed license info is discarded.
        /// </summary>
        public bool UpdateOrganization(string webServiceUrl, IQlmOrganizationInfo orgInfo, out string response)
        {
            var retVal = false;
            response = string.Empty;

            DisplayNagDialog();

            ActivateWebService(webServiceUrl);
            try
            {
                var aspOrgInfo = ConvertQlmOrganizationInfo(orgInfo);
                var encName = wsUtils.EncryptArguments(orgInfo.OrganizationName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                aspOrgInfo.OrganizationName = encName;
                
                // Each branch needs its own object type: QlmOrganizationInfo for the .NET Core
                // extension call and the converted SOAP type for the ASP.NET proxy.
                if (UseNetCoreServer(webServiceUrl))
                {
                    var orgInfo2 = new QlmOrganizationInfo(orgInfo);
                    orgInfo2.OrganizationName = encName;
                    response = QlmLicenseWebServiceExtensions.UpdateOrganization(this, GetWebServiceUrl(webServiceUrl), orgInfo2);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    var winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;
                    response = winService.UpdateOrganization(aspOrgInfo);
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            // Parse the results to check if there were any errors.
            try
            {
                string decOut = string.Empty;
                ILicenseInfo licInfo = new LicenseInfo();
                if (this.ParseResults(response, ref licInfo, ref decOut))
                {
                    retVal = true;
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            return retVal;
        }


        /// <summary>
        /// Same flow as UpdateOrganization, except that the server is asked to delete the
        /// organization; orgInfo is read but not changed.
        /// </summary>
        public bool DeleteOrganization(string webServiceUrl, IQlmOrganizationInfo orgInfo, out string response)
        {
            var retVal = false;
            response = string.Empty;

            DisplayNagDialog();

            ActivateWebService(webServiceUrl);
            try
            {
                var aspOrgInfo = ConvertQlmOrganizationInfo(orgInfo);
                var encName = wsUtils.EncryptArguments(orgInfo.OrganizationName, wsUtils.AdminEncryptionKey, encryptionEncoding);
                aspOrgInfo.OrganizationName = encName;

                if (UseNetCoreServer(webServiceUrl))
                {
                    var orgInfo2 = new QlmOrganizationInfo(orgInfo);
                    orgInfo2.OrganizationName = encName;
                    response = QlmLicenseWebServiceExtensions.DeleteOrganization(this, GetWebServiceUrl(webServiceUrl), orgInfo2);
                }
                else if (IsAspNet(webServiceUrl))
                {
                    var winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;
                    response = winService.DeleteOrganization(aspOrgInfo);
                }
            }
            catch (WebException e)
            {
                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            // Parse the results to check if there were any errors.
            try
            {
                string decOut = string.Empty;
                ILicenseInfo licInfo = new LicenseInfo();
                if (this.ParseResults(response, ref licInfo, ref decOut))
                {
                    retVal = true;
                }
            }
            catch (WebException e)
            {

                response = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }

            return retVal;
        }


        /// <summary>
        /// Gets an organization from the system.
        /// </summary>
        /// <param name="webServiceUrl">The url of the Web Service WSDL file you are calling.</param>
        /// <param name="orgID">ID of the organization.</param>
        /// <param name="orgName">Name of the organization.</param>
        /// <returns>A QlmOrganization object if there were no errors, null otherwise.</returns>

        public IQlmOrganizationInfo GetOrganization(string webServiceUrl, int orgID, string orgName)
        {
            // The result starts as null; on every path except the .NET Core one, it is rebuilt at
            // the end from the SOAP reply, or left null.
            IQlmOrganizationInfo orgInfo = null;
            string err = string.Empty;
            DorveTo.QlmAspService.QlmOrganizationInfo info = null;

            DisplayNagDialog();

            ActivateWebService(webServiceUrl);
            try
            {
                // This temporary object exists to carry orgName into the encryption step; it is
                // replaced or discarded on every path.
                orgInfo = new QlmOrganizationInfo();
                orgInfo.OrganizationID = orgID;
                orgInfo.OrganizationName = orgName;
                var encName = wsUtils.EncryptArguments(orgInfo.OrganizationName, wsUtils.AdminEncryptionKey, encryptionEncoding);

                if (UseNetCoreServer(webServiceUrl))
                {
                    // The .NET Core path returns straight from here, so whatever
                    // ParseOrganizationResponse writes into orgInfo is returned, and the err text
                    // is dropped.
                    var xmlDoc = QlmLicenseWebServiceExtensions.GetOrganization(this, GetWebServiceUrl(webServiceUrl), orgID, encName);
                    QlmLicenseWebServiceExtensions.ParseOrganizationResponse(xmlDoc, out orgInfo, out err);
                    return orgInfo;
                }
                else if (IsAspNet(webServiceUrl))
                {
                    var winService = CreateAspServiceConnection(webServiceUrl, this.GUID, this.enableSoapExtension);
                    webServiceUrl = winService.Url;
                    // The SOAP proxy returns the organization and reports any server error through
                    // err, which this method does not pass back to the caller.
                    info = winService.GetOrganization(orgID, encName, out err);
                }
            }
            catch (WebException e)
            {
                // After a WebException, info is still null, so the method returns null and the
                // error text built here is lost.
                err = this.ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, e, webServiceUrl);
            }
            // A null result from either the server or a failed call gives null, which matches the
            // documented return for errors.
            if (info != null)
            {
                orgInfo = ConvertAspOrganizationInfo(info);
            }
            else
                orgInfo = null;

            return orgInfo;
        }


        #endregion


        #region Data Conversion

        /// <summary>
        /// Copies a SOAP LicenseInfo field by field into the local LicenseInfo, parsing date
        /// strings and casting integer codes to the local enums. A null input gives null.
        /// </summary>
        internal static LicenseInfo ConvertLicenseInfo(DorveTo.QlmAspService.LicenseInfo aspli)
        {
            if (aspli == null)
                return null;

            LicenseInfo licInfo = new LicenseInfo();
            try
            {
                // Dates are parsed exactly with the invariant culture. Activation, expiry and
                // order dates use RETURN_DATE_FORMAT, while the maintenance renewal date uses
                // DATE_FORMAT, so each string must match its own format.
                licInfo.ActivationDate = DateTime.ParseExact(aspli.activationDate, QlmLicense.RETURN_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
                licInfo.ActivationKey = aspli.avkey;
                licInfo.MaintenanceRenewalDate = DateTime.ParseExact(aspli.maintenanceRenewalDate, QlmLicense.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
                licInfo.Company = aspli.userCompany;
                licInfo.Country = aspli.country;
                licInfo.ComputerKey = aspli.pckey;
                licInfo.ComputerID = aspli.computerID;
                licInfo.ComputerName = aspli.computerName;
                licInfo.Duration = aspli.duration;
                licInfo.Email = aspli.userEmail;
                licInfo.ExpiryDate = DateTime.ParseExact(aspli.expiryDate, QlmLicense.RETURN_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
                licInfo.Features = aspli.features;
                licInfo.FloatingLicenseLocation = aspli.floatingLicenseLocation;
                licInfo.FullName = aspli.userFullName;
                // The integer model code is cast directly to ELicenseModel, so the numeric values
                // must line up between the SOAP type and the local enum; the same holds for
                // ComputerType and OrderStatus below.
                licInfo.LicenseModel = (ELicenseModel)aspli.licenseModel;
                licInfo.OrderID = aspli.orderID;
                licInfo.ReceiptID = aspli.receiptID;
                licInfo.ProductID = aspli.productID;
                licInfo.MajorVersion = aspli.majorVersion;
                licInfo.MinorVersion = aspli.minorVersion;
                licInfo.NumLicenses = aspli.numLicenses;
                licInfo.FloatingSeats = aspli.floatingSeats;
                licInfo.UserData = aspli.userData;
                licInfo.AffiliateID = aspli.affiliateID;
                licInfo.UserID = aspli.userID;
                licInfo.ComputerType = (EComputerType)aspli.computerType;
                licInfo.OrderStatus = (EOrderStatus)aspli.orderStatus;
                licInfo.Comment = aspli.comment;
                licInfo.LegacyKey = aspli.legacyKey;
                licInfo.GenericLicense = aspli.genericLicense;
                licInfo.AvailableLicenses = aspli.availableLicenses;
                // The SOAP field disabled maps to RevokedLicense.
                licInfo.RevokedLicense = aspli.disabled;
                licInfo.OrderDate = DateTime.ParseExact(aspli.orderDate, QlmLicense.RETURN_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
                licInfo.ActivationCount = aspli.activationCount;
                licInfo.ProductProperties = aspli.productProperties;
                licInfo.BundleID = aspli.bundleID;
                licInfo.ProductName = aspli.productName;
                licInfo.MaxReleaseCount = aspli.maxReleaseCount;
                licInfo.MaxReleasePeriodInDays = aspli.maxReleasePeriodInDays;
                licInfo.OrganizationID = aspli.organizationID;
            }
            catch
            { }

            // The empty catch means that a failing line stops the copy without any signal. For
            // example, if maintenanceRenewalDate does not match DATE_FORMAT, only ActivationDate
            // and ActivationKey have been set, and every later property keeps its default.
            return licInfo;
        }


        #endregion
    }
}
