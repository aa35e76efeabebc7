/*
 * Adapts the client licensing API to two kinds of license server by copying customer, organization
 * and argument objects into the SOAP proxy types and back. It then wraps user updates, privacy
 * consent, user deletion, key validity, activation and ping calls in one pattern. Each public call
 * first runs DisplayNagDialog and, for most calls, CheckWebServiceLicense, then encrypts the key
 * or email with wsUtils. It sends the request through the .NET Core path when UseNetCoreServer
 * matches the URL, otherwise through a proxy from CreateAspServiceConnection when IsAspNet
 * matches. A WebException becomes an error response, and most results then go through
 * DeserializeValidationResponse or a similar parser.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Web.Services;
using System.Security.Cryptography;
using System.Linq;
using System.Net;
using DorveTo.QlmAspService;

namespace DorveTo
{
    public partial class QlmLicense
    {
        /// <summary>
        /// Copies every customer field into the SOAP proxy type one to one, except the
        /// organization, which is flattened to its OrganizationID; ci.OrganizationInfo must
        /// therefore be non-null or a NullReferenceException is thrown.
        /// </summary>
        private QlmAspService.QlmCustomerInfo ConvertQlmCustomerInfo(IQlmCustomerInfo ci)
        {
            return new QlmAspService.QlmCustomerInfo()
            {
                Address1 = ci.Address1,
                Address2 = ci.Address2,
                City = ci.City,
                Company = ci.Company,
                Country = ci.Country,
                CreatedByAffiliate = ci.CreatedByAffiliate,
                CreationDate = ci.CreationDate,
                CustomerID = ci.CustomerID,
                Email = ci.Email,
                Fax = ci.Fax,
                FullName = ci.FullName,
                IncludeInMailList = ci.IncludeInMailList,
                IpAddress = ci.IpAddress,
                LoginName = ci.LoginName,
                Mobile = ci.Mobile,
                ModifiedDate = ci.ModifiedDate,
                Notes = ci.Notes,
                OrganizationID = ci.OrganizationInfo.OrganizationID,
                Phone = ci.Phone,
                PrivacyConsent = ci.PrivacyConsent,
                PrivacyConsentLastUpdate = ci.PrivacyConsentLastUpdate,
                State = ci.State,
                TransientData = ci.TransientData,
                Zip = ci.Zip, 
                UserData1 = ci.UserData1,
                ExternalID = ci.ExternalID,
                EmailDistributionList = ci.EmailDistributionList
            };

        }

        /// <summary>
        /// Copies the eight organization fields into the SOAP proxy type; Domains is assigned by
        /// reference, not rebuilt.
        /// </summary>
        public static QlmAspService.QlmOrganizationInfo ConvertQlmOrganizationInfo(IQlmOrganizationInfo oi)
        {
            return new QlmAspService.QlmOrganizationInfo()
            {
                PrimaryContactID = oi.PrimaryContactID,
                SecondaryContactID = oi.SecondaryContactID,
                OrganizationName = oi.OrganizationName,
                OrganizationID = oi.OrganizationID,
                OrganizationNotes = oi.OrganizationNotes,
                AllowOrganizationUsersToAcquireLicenses = oi.AllowOrganizationUsersToAcquireLicenses,
                UserGroupID = oi.UserGroupID,
                Domains = oi.Domains,
            };
        }

        /// <summary>
        /// Builds a proxy argument array the same length as qlmArguments and fills it by index, so
        /// order is kept; for example, two arguments give ArgumentList[0] and [1] with their names,
        /// values and passing modes, and zero arguments give an empty array rather than null.
        /// </summary>
        public static QlmAspService.QlmArguments ConvertQlmArguments(QlmArguments qlmArguments)
        {
            QlmAspService.QlmArguments args = new QlmAspService.QlmArguments();
            // The array is sized once from Count, so qlmArguments must not change length while the
            // loop reads it by index.
            args.ArgumentList = new QlmAspService.QlmArgument[qlmArguments.Count];
            for (int i = 0; i < qlmArguments.Count; i++)
            {
                args.ArgumentList[i] = new QlmAspService.QlmArgument()
                {
                    Name = qlmArguments.GetArgumentName(i),
                    Value = qlmArguments.GetArgumentValue(i),
                    PassingMode = qlmArguments.GetPassingMode(i),
                }; 
            }

            return args;
        }

        /// <summary>
        /// Reverse of ConvertQlmOrganizationInfo: copies the same eight fields from the proxy type
        /// back into a new QlmOrganizationInfo.
        /// </summary>
        public static IQlmOrganizationInfo ConvertAspOrganizationInfo(QlmAspService.QlmOrganizationInfo oi)
        {
            IQlmOrganizationInfo qlmOrg = new QlmOrganizationInfo();
            qlmOrg.PrimaryContactID = oi.PrimaryContactID;
            qlmOrg.SecondaryContactID = oi.SecondaryContactID;
            qlmOrg.OrganizationName = oi.OrganizationName;
            qlmOrg.OrganizationID = oi.OrganizationID;
            qlmOrg.OrganizationNotes = oi.OrganizationNotes;
            qlmOrg.AllowOrganizationUsersToAcquireLicenses = oi.AllowOrganizationUsersToAcquireLicenses;
            qlmOrg.UserGroupID = oi.UserGroupID;
            qlmOrg.Domains = oi.Domains;
            return qlmOrg;
        }

        /// <summary>
        /// Sends updated customer details for the user found by previousEmail; the server reply, or
        /// an error text on a WebException, ends up in response, and nothing is parsed here.
        /// </summary>
        public void UpdateUserEx4(string webServiceUrl, string previousEmail, IQlmCustomerInfo customerInfo, out string response)
        {
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            try
            {
                // Only the lookup email is encrypted; the customer fields themselves go in plain
                // form inside the customer object.
                string encryptedEmail = wsUtils.EncryptArguments(previousEmail, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                // Converted before the server type is known, so a null OrganizationInfo throws
                // here even on the .NET Core path, which sends the original customerInfo instead.
                var aspCustomerInfo = ConvertQlmCustomerInfo(customerInfo);
                // If the URL matches neither the .NET Core nor the ASP.NET server type, no request
                // is made and response stays empty.
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = this.UpdateUserEx4(GetWebServiceUrl(webServiceUrl), encryptedEmail, customerInfo);
                }
                else
                {
                    if (IsAspNet(webServiceUrl))
                    {
                        var service = CreateAspServiceConnection(webServiceUrl, GUID, enableSoapExtension);
                        // Keeps the URL the proxy really uses, so an error response from the catch
                        // below names that address rather than the caller's input.
                        webServiceUrl = service.Url;
                        try
                        {
                            response = service.UpdateUserEx4(encryptedEmail, aspCustomerInfo);
                        }
                        catch (System.Web.Services.Protocols.SoapException)
                        {
                            // Fallback when the server rejects UpdateUserEx4 with a SOAP fault:
                            // the older operation takes the fields one by one, so LoginName,
                            // UserData1, ExternalID, OrganizationID and the other fields not
                            // listed here are not sent on this path.
                            response = service.UpdateUserEx2(encryptedEmail, customerInfo.FullName, customerInfo.Email, customerInfo.Phone, customerInfo.Fax,
                                customerInfo.Mobile, customerInfo.Company, customerInfo.Address1, customerInfo.Address2, 
                                customerInfo.City, customerInfo.State, customerInfo.Zip, 
                                customerInfo.Country, customerInfo.IpAddress, customerInfo.Notes, customerInfo.IncludeInMailList, customerInfo.CreatedByAffiliate, customerInfo.PrivacyConsent);
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Only a WebException is turned into an error response; a second SoapException
                // from the fallback call, or any other exception, leaves this method.
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }
        }

        /// <summary>
        /// Update the user privacy consent in the Server.
        /// </summary>
        /// <param name="webServiceUrl">The url of the entitlement web service</param>
        /// <param name="email">The user email address.</param>
        /// <param name="consent">The privacy consent.</param>
        /// <param name="response">The output response in XML format.</param>
        /// <returns>True if success.</returns>
        public bool UpdatePrivacyConsent(string webServiceUrl, string email, bool consent,
            out string response)
        {
            // Returns true only when the reply, or the error text built from a WebException, can
            // be deserialized as a successful validation response; response keeps the raw text
            // either way.
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            var encryptedEmail = string.Empty;
            try
            {
                encryptedEmail = wsUtils.EncryptArguments(email, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                {
                    if (UseNetCoreServer(webServiceUrl))
                    {
                        response = this.UpdatePrivacyConsent(GetWebServiceUrl(webServiceUrl), encryptedEmail, consent);
                    }
                    else
                    {
                        if (IsAspNet(webServiceUrl))
                        {
                            var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                            webServiceUrl = service.Url;
                            response = service.UpdatePrivacyConsent(encryptedEmail, consent);
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }

            // The deserialized license info and error message are used only to decide the return
            // value and are then discarded.
            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();
            string errorMessage = string.Empty;
            if (this.DeserializeValidationResponse(response, ref licenseInfo, ref errorMessage))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Deletes a user from the database.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="email">The email.</param>
        /// <param name="response">The response.</param>
        public bool DeleteUser(string webServiceUrl, string email, out string response)
        {
            // Passes false for deleteUserAccount, so this form asks the server not to delete the
            // account itself.
            return DeleteUserEx(webServiceUrl, email, false, out response);
        }
        /// <summary>
        /// Deletes a user from the database.
        /// </summary>
        /// <param name="webServiceUrl">The web service URL.</param>
        /// <param name="email">The email.</param>
        /// <param name="response">The response.</param>
        /// <param name="deleteUserAccount">Indicates whether to delete the user account or simply delete the entitlement emails the user owns.</param>
        public bool DeleteUserEx(string webServiceUrl, string email, bool deleteUserAccount, out string response)
        {
            // Same flow as UpdatePrivacyConsent: encrypt the email, call the matching server type,
            // convert a WebException into an error response, then report success from
            // DeserializeValidationResponse.
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);

            var encryptedEmail = string.Empty;
            try
            {
                encryptedEmail = wsUtils.EncryptArguments(email, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                {
                    if (UseNetCoreServer(webServiceUrl))
                    {
                        response = this.DeleteUserEx(GetWebServiceUrl(webServiceUrl), encryptedEmail, deleteUserAccount);
                    }
                    else
                    {
                        if (IsAspNet(webServiceUrl))
                        {
                            var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                            webServiceUrl = service.Url;
                            response = service.DeleteUserEx(encryptedEmail, deleteUserAccount);
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }

            ILicenseInfo licenseInfo = LicenseInfoFactory.Create();
            string errorMessage = string.Empty;
            if (this.DeserializeValidationResponse(response, ref licenseInfo, ref errorMessage))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Tests whether an activation key exists or not.
        /// </summary>
        /// <param name="webServiceUrl">The URL of the activation service.</param>
        /// <param name="activationKey">The activation key to validate.</param>
        /// <param name="response">The XML response.</param>
        public void IsLicenseKeyValid(string webServiceUrl, string activationKey, out string response)
        {
            response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            try
            {
                // An empty or null key stops here before any encryption or network call, and
                // response keeps the empty value set above.
                if (string.IsNullOrEmpty(activationKey))
                {
                    QlmLicenseWerSerialization.SerializeResponse(QlmLicenseWerSerialization.ReLocaliseMessage(), null, webServiceUrl, EServerErrorCode.License_MissingArgument);
                    return;
                }

                var encryptedActivationKey = wsUtils.EncryptArguments(activationKey, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = this.IsLicenseKeyValid(GetWebServiceUrl(webServiceUrl), encryptedActivationKey);
                }
                else  if (IsAspNet(webServiceUrl))
                {
                    var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                    webServiceUrl = service.Url;
                    response = service.IsLicenseKeyValid(encryptedActivationKey);
                }
            }
            catch (WebException ex)
            {
                // Unlike the other methods in this class, the error text here comes from
                // QlmLicenseWerSerialization.HandleException and does not include the service URL.
                response = QlmLicenseWerSerialization.HandleException(Resources.Res_ExceptionContactingLicenseServer, ex);
            }
        }

        /// <summary>
        /// Check whether a license key has been revoked.
        /// </summary>
        /// <param name="webServiceUrl">The URL of the entitlement web service</param>
        /// <param name="activationKey">The activation key to check.</param>
        /// <returns>True if the activation has been revoked, false otherwise.</returns>
        public bool IsLicenseKeyRevoked(string webServiceUrl, string activationKey)
        {
            // Any response whose deserialized Status is Error returns true, so this cannot tell a
            // revoked key from another error reported in the same way.
            IsLicenseKeyValid(webServiceUrl, activationKey, out var response);
            ILicenseInfo licErrors = LicenseInfoFactory.Create();
            string errorMessage = string.Empty;
            this.DeserializeValidationResponse(response, ref licErrors, ref errorMessage);
            if (licErrors.Status == ReturnStatus.Error)
                return true;
            return false;
        }

        /// <summary>
        /// Get the status of a licence key.
        /// </summary>
        /// <param name="webServiceUrl">The URL of the entitlement web service</param>
        /// <param name="activationKey">The activation key to get the status from.</param>
        /// <param name="eStatus">The server error code of the license.</param>
        /// <returns>True if the license status is an error, false otherwise. </returns>
        bool CheckLicenseKeyStatus(string webServiceUrl, string activationKey, out EServerErrorCode eStatus, out string errorMessage)
        {
            errorMessage = string.Empty;
            // Runs the same validity check as IsLicenseKeyRevoked, but also returns the server
            // error code and the deserializer's error message through the out parameters.
            IsLicenseKeyValid(webServiceUrl, activationKey, out var response);
            ILicenseInfo License = LicenseInfoFactory.Create();
            this.DeserializeValidationResponse(response, ref License, ref errorMessage);
            // The status code is taken from ServerErrorCode, whether or not the status is Error.
            eStatus = License.ServerErrorCode;
            if (License.Status == ReturnStatus.Error)
                return true;
            return false;

        }

        /// <summary>
        /// Checks to see if a license key has been activated or not.
        /// </summary>
        /// <param name="webServiceUrl">The URL of the entitlement web service</param>
        /// <param name="activationKey">The activation key to validate.</param>
        /// <param name="computerID">The name of the computer that the activation key is assigned to.</param>
        /// <returns>True if the key has been activated, false otherwise. </returns>
        public bool IsLicenseKeyActivated(string webServiceUrl, string activationKey, string computerID, out string errorMsg)
        {
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            string response = string.Empty;
            try
            {
                // An empty key sets errorMsg to the localized message and returns false with no
                // server call; errorMsg must be assigned on this path because the method returns
                // early.
                if (string.IsNullOrEmpty(activationKey))
                {
                    errorMsg = QlmLicenseWerSerialization.ReLocaliseMessage();
                    return false;
                }

                var encryptedActivationKey = wsUtils.EncryptArguments(activationKey, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = this.IsLicenseKeyActivated(GetWebServiceUrl(webServiceUrl), encryptedActivationKey, computerID);
                }
                else
                {
                    if (IsAspNet(webServiceUrl))
                    {
                        var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                        webServiceUrl = service.Url;
                        response = service.IsLicenseKeyActivated(encryptedActivationKey, computerID);
                    }
                }
            }
            catch (WebException ex)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }
            // The result comes entirely from CanDeserializeLicense, which also fills errorMsg, so
            // network errors and server replies go through the same parsing step.
            return this.CanDeserializeLicense(response, StringResources.LookupString(57390), false, out errorMsg);
        }

        /// <summary>
        /// Gets the remaining activations on a license
        /// </summary>
        /// <param name="webServiceUrl">The URL of the entitlement web service</param>
        /// <param name="activationKey">The activation key to get the status for.</param>
        /// <returns>The number of activations left.</returns>
        public int GetRemainingActivations(string webServiceUrl, string activationKey, out string errorMsg)
        {
            string response = string.Empty;
            DisplayNagDialog();
            CheckWebServiceLicense(webServiceUrl);
            try
            {
                // Unlike IsLicenseKeyActivated, there is no empty-key check here, so an empty key
                // is encrypted and sent to the server.
                var encryptedActivationKey = wsUtils.EncryptArguments(activationKey, wsUtils.CommunicationEncryptionKey, encryptionEncoding);
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = this.GetRemainingActivations(GetWebServiceUrl(webServiceUrl), encryptedActivationKey);
                }
                else
                {
                    if (IsAspNet(webServiceUrl))
                    {
                        var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                        webServiceUrl = service.Url;
                        response = service.GetRemainingActivations(encryptedActivationKey);
                    }
                }
            }
            catch (WebException ex)
            {
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl);
            }
            // The count and errorMsg both come from GetRemainingActivationsFromResponse; -1 and
            // the activation error prefix are the values passed into it along with the response.
            return this.GetRemainingActivationsFromResponse(response, Resources.Res_ActivationErrorStart, -1, out errorMsg);
        }

        /// <summary>
        /// Revoke a license. This is used to revoke a key that has been judged as fraudulent.
        /// </summary>
        /// <param name="webServiceUrl">The URL of the entitlement web service</param>
        /// <param name="activationKey">The license activation key to be revoked</param>
        /// <param name="revoke">Whether to revoke or unrevoke a license key.</param>
        /// <param name="response">The XML response</param>
        /// <returns>True if success, false otherwise</returns>
        public bool RevokeLicense(string webServiceUrl, string activationKey,
            bool revoke, out string response)
        {
            // Only picks the localized reason text for the chosen direction; the work is done by
            // the RevokeLicense overload that takes a reason string.
            string reason = string.Empty;
            if(revoke)
                reason = Resources.Res_LicenseRevoked;
            else
                reason = Resources.Res_LicenseUnRevoke;
            return RevokeLicense(webServiceUrl, activationKey, reason, out response);
        }

        #region Services
        /// <summary>
        /// Builds the proxy with this instance's enableSoapExtension field.
        /// </summary>
        internal QlmWebService.QlmService CreateWebService(string webServiceUrl, string guid)
        {
            return CreateWebServiceProxy(webServiceUrl, guid, enableSoapExtension);
        }

        /// <summary>
        /// The URL goes through GetWebServiceUrl; the guid and enableSoapExtension arguments are
        /// not read in this method.
        /// </summary>
        internal QlmWebService.QlmService CreateWebServiceProxy(string webServiceUrl, string guid, bool enableSoapExtension)
        {
            // Create a new instance of the product key manager web service proxy.
            QlmWebService.QlmService service = new QlmWebService.QlmService();

            service.Url = GetWebServiceUrl(webServiceUrl);

            return service;
        }

        /// <summary>
        /// Sets the URL and configures the SOAP extension with GetCurrentGUID(), but, unlike
        /// CreateAspServiceConnection, does not log the call or simulate lost connectivity.
        /// </summary>
        internal QlmAspService.QlmService CreateAspServiceProxy(string webServiceUrl, string guid)
        {
            // Create a new instance of the product key manager web service proxy.
            QlmAspService.QlmService service = new QlmAspService.QlmService();

            service.Url = GetWebServiceUrl(webServiceUrl);
            wsUtils.ConfigureSoapExtension(service, GetCurrentGUID(), enableSoapExtension);
            return service;
        }

        /// <summary>
        /// Creates the ASP.NET proxy used by every server call in this class: resolves the URL,
        /// configures the SOAP extension with the current GUID rather than the guid argument, logs
        /// the target, and may throw.
        /// </summary>
        internal QlmAspService.QlmService CreateAspServiceConnection(string webServiceUrl, string guid, bool enableSoapExtension)
        {
            // Create a new instance of the product key manager web service proxy.
            QlmAspService.QlmService service = new QlmAspService.QlmService();

            service.Url = GetWebServiceUrl(webServiceUrl);
            wsUtils.ConfigureSoapExtension(service, GetCurrentGUID(), enableSoapExtension);
            // The format string has four placeholders, so the text shows the URL and the DLL, file
            // and assembly versions.
            Logger.Log(4, 520, StringResources.LookupString(57689), string.Format("Service Call {0} Dll Version {1} File Version {2} Assembly {3}", 
                service.Url,
                wsUtils.GetDllVersion(), wsUtils.GetFileVersion(), wsUtils.GetAssemblyVersion(),
                wsUtils.GetRuntimeVersion(), wsUtils.GetOSVersion(), wsUtils.GetProcessBitness()));
            // When simulateNoConnectivity is set, every caller gets a WebException here, after
            // logging, so its normal catch block builds the error response as if the server were
            // unreachable.
            if (simulateNoConnectivity)
                throw new System.Net.WebException("Simulation of no connectivity.");
            return service;
        }
        #endregion
        /// <summary>
        /// Asks the server to answer and reports the server's date; returns true only when the
        /// reply deserializes as a successful validation response, and serverDate is
        /// DateTime.MinValue if no reply was parsed.
        /// </summary>
        public bool Ping(string webServiceUrl, out string response, out DateTime serverDate)
        {
            string value;

            bool retValue = false;
            ILicenseInfo licenseInfo;

            DisplayNagDialog();

            serverDate = DateTime.MinValue;
            response = string.Empty;

            // A device ID check that fails ends the ping before any network call, with response
            // filled by SetFirstErrorBasedOnDeviceId.
            if (UseDeviceIdValidation())
            {
                if (!SetFirstErrorBasedOnDeviceId(out response))
                {
                    return false;
                }
            }

            try
            {
                if (UseNetCoreServer(webServiceUrl))
                {
                    response = this.PingQlmWs(GetWebServiceUrl(webServiceUrl));
                }
                else
                {
                    if (IsAspNet(webServiceUrl))
                    {
                        var service = CreateAspServiceConnection(webServiceUrl, GetCurrentGUID(), enableSoapExtension);
                        webServiceUrl = service.Url; //get the redirected url just in case:

                        response = service.Ping();
                    }
                }
            }
            catch (WebException ex)
            {
                // The extra true argument is the only difference from the error responses built by
                // the other methods; the result still goes through deserialization below.
                response = ConstructErrorResponse(Resources.Res_ExceptionContactingLicenseServer, ex, webServiceUrl, true); ;
            }
            catch (Exception ex)
            {
                // Any other exception returns false at once with the formatted exception text,
                // skipping deserialization, so serverDate stays DateTime.MinValue.
                response = ExceptionLogger.FormatException(ex);
                return false;
            }

            // On both outcomes below, response is replaced by the message text from
            // deserialization rather than the raw server XML, and serverDate is read from the
            // parsed license info.
            licenseInfo = LicenseInfoFactory.Create();
            value = string.Empty;
            if (this.DeserializeValidationResponse(response, ref licenseInfo, ref value))
            {
                serverDate = QlmXmlUtils.GetDateTimeNode(licenseInfo);
                response = value;
                retValue = true;
                return retValue;
            }

            serverDate = QlmXmlUtils.GetDateTimeNode(licenseInfo);
            response = value;
            retValue = false;
            return retValue;
        }
    }
}
