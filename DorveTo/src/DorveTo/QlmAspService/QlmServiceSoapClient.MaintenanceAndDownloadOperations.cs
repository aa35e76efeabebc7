/*
 * A WCF SOAP client that wraps the remote license-service operations for maintenance plans,
 * subscriptions, product and affiliate downloads, user groups and organizations. Each public
 * method copies its loose arguments into a request message, calls the matching explicit
 * QlmServiceSoap implementation through an interface cast, and unpacks the response into its
 * return value and any out or ref parameters. The explicit implementations only forward the
 * message to the channel that ClientBase provides. Nothing is cached between calls, so each method
 * call is one round trip to the service.
 */
using System;
using System.ServiceModel;
using System.ComponentModel;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;

namespace DorveTo.QlmAspService
{
    public partial class QlmServiceSoapClient : ClientBase<QlmServiceSoap>, QlmServiceSoap
    {
        /// <summary>
        /// Builds the request through its constructor rather than property setters, then returns
        /// the renewal date and hands back the service's status text through the out parameter.
        /// </summary>
        public DateTime GetMaintenancePlanRenewalDateByComputerKey(
            QlmSoapHeader QlmSoapHeader, string eComputerKey, out string response)
        {
            GetMaintenancePlanRenewalDateByComputerKeyResponse retVal = ((QlmServiceSoap)(this)).GetMaintenancePlanRenewalDateByComputerKey(new GetMaintenancePlanRenewalDateByComputerKeyRequest(
                        QlmSoapHeader,
                        eComputerKey));
            // The out value is assigned only after the call returns, so if the channel throws, the
            // exception reaches the caller and response is never set.
            response = retVal.response;
            return retVal.maintenanceRenewalDate;
        }

        /// <summary>
        /// An explicit interface member, hidden from IntelliSense by EditorBrowsable Advanced, that
        /// passes the message unchanged to base.Channel, the typed proxy managed by ClientBase. Any
        /// communication or fault exception from the channel propagates unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetMaintenancePlanRenewalDateResponse QlmServiceSoap.SetMaintenancePlanRenewalDate(SetMaintenancePlanRenewalDateRequest request)
        {
            return base.Channel.SetMaintenancePlanRenewalDate(request);
        }

        public string SetMaintenancePlanRenewalDate(QlmSoapHeader QlmSoapHeader, string eActivationKey, System.DateTime maintenanceRenewalDate)
        {
            SetMaintenancePlanRenewalDateRequest inValue = new SetMaintenancePlanRenewalDateRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.maintenanceRenewalDate = maintenanceRenewalDate;
            // The cast is needed because an explicit interface member can only be called through
            // the interface type. A plain call to this.SetMaintenancePlanRenewalDate would not
            // compile, since the public overload takes different parameters.
            SetMaintenancePlanRenewalDateResponse retVal = ((QlmServiceSoap)(this)).SetMaintenancePlanRenewalDate(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CancelMaintenancePlanResponse QlmServiceSoap.CancelMaintenancePlan(CancelMaintenancePlanRequest request)
        {
            return base.Channel.CancelMaintenancePlan(request);
        }

        /// <summary>
        /// Unlike the other wrappers, this one discards the response message, so the caller learns
        /// of a failure only through an exception thrown by the channel.
        /// </summary>
        public void CancelMaintenancePlan(QlmSoapHeader QlmSoapHeader, string eActivationKey)
        {
            CancelMaintenancePlanRequest inValue = new CancelMaintenancePlanRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            ((QlmServiceSoap)(this)).CancelMaintenancePlan(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CancelMaintenancePlanByFilterResponse QlmServiceSoap.CancelMaintenancePlanByFilter(CancelMaintenancePlanByFilterRequest request)
        {
            return base.Channel.CancelMaintenancePlanByFilter(request);
        }

        /// <summary>
        /// Returns the response's result field, whereas the maintenance-date methods above read a
        /// field named response.
        /// </summary>
        public string CancelMaintenancePlanByFilter(QlmSoapHeader QlmSoapHeader, string eFilter)
        {
            CancelMaintenancePlanByFilterRequest inValue = new CancelMaintenancePlanByFilterRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            CancelMaintenancePlanByFilterResponse retVal = ((QlmServiceSoap)(this)).CancelMaintenancePlanByFilter(inValue);
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSubscriptionExpiryDateResponse QlmServiceSoap.GetSubscriptionExpiryDate(GetSubscriptionExpiryDateRequest request)
        {
            return base.Channel.GetSubscriptionExpiryDate(request);
        }

        /// <summary>
        /// Sends both the activation key and the computer key in one request. The date is the
        /// return value and the service's text comes back through the out parameter.
        /// </summary>
        public System.DateTime GetSubscriptionExpiryDate(QlmSoapHeader QlmSoapHeader, string eActivationKey, string eComputerKey, out string response)
        {
            GetSubscriptionExpiryDateRequest inValue = new GetSubscriptionExpiryDateRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.eComputerKey = eComputerKey;
            GetSubscriptionExpiryDateResponse retVal = ((QlmServiceSoap)(this)).GetSubscriptionExpiryDate(inValue);
            response = retVal.response;
            return retVal.subscriptionExpiryDate;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DownloadProductsResponse QlmServiceSoap.DownloadProducts(DownloadProductsRequest request)
        {
            return base.Channel.DownloadProducts(request);
        }

        /// <summary>
        /// The ref parameters carry state in both directions. The caller passes its last sync
        /// timestamp and current data set, and after the call both variables hold whatever the
        /// service returned. For example, a caller that passes timestamp T1 and gets T2 back sends
        /// T2 on its next call.
        /// </summary>
        public string DownloadProducts(QlmSoapHeader QlmSoapHeader, string eRequest, ref System.DateTime lastProductUpdate, ref string eDataSet)
        {
            DownloadProductsRequest inValue = new DownloadProductsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eRequest = eRequest;
            inValue.lastProductUpdate = lastProductUpdate;
            inValue.eDataSet = eDataSet;
            DownloadProductsResponse retVal = ((QlmServiceSoap)(this)).DownloadProducts(inValue);
            // The ref variables are overwritten only after the call succeeds, so if the channel
            // throws, the caller's timestamp and data set keep their previous values.
            lastProductUpdate = retVal.lastProductUpdate;
            eDataSet = retVal.eDataSet;
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DownloadAffiliatesResponse QlmServiceSoap.DownloadAffiliates(DownloadAffiliatesRequest request)
        {
            return base.Channel.DownloadAffiliates(request);
        }

        /// <summary>
        /// Follows the same round-trip pattern as DownloadProducts, using a separate affiliate
        /// timestamp. The caller should keep that timestamp apart from the product timestamp,
        /// because each is sent and replaced by its own request type.
        /// </summary>
        public string DownloadAffiliates(QlmSoapHeader QlmSoapHeader, string eRequest, ref System.DateTime lastAffiliateUpdate, ref string eDataSet)
        {
            DownloadAffiliatesRequest inValue = new DownloadAffiliatesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eRequest = eRequest;
            inValue.lastAffiliateUpdate = lastAffiliateUpdate;
            inValue.eDataSet = eDataSet;
            DownloadAffiliatesResponse retVal = ((QlmServiceSoap)(this)).DownloadAffiliates(inValue);
            lastAffiliateUpdate = retVal.lastAffiliateUpdate;
            eDataSet = retVal.eDataSet;
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetUserGroupResponse QlmServiceSoap.GetUserGroup(GetUserGroupRequest request)
        {
            return base.Channel.GetUserGroup(request);
        }

        /// <summary>
        /// Only eDataSet is ref here. The username is sent one way, and the returned data set
        /// replaces the caller's variable after a successful call.
        /// </summary>
        public string GetUserGroup(QlmSoapHeader QlmSoapHeader, string eUsername, ref string eDataSet)
        {
            GetUserGroupRequest inValue = new GetUserGroupRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eUsername = eUsername;
            inValue.eDataSet = eDataSet;
            GetUserGroupResponse retVal = ((QlmServiceSoap)(this)).GetUserGroup(inValue);
            eDataSet = retVal.eDataSet;
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DownloadOrganizationsResponse QlmServiceSoap.DownloadOrganizations(DownloadOrganizationsRequest request)
        {
            return base.Channel.DownloadOrganizations(request);
        }

        /// <summary>
        /// This wrapper follows the download pattern, but its timestamp field is named lastUpdate
        /// rather than carrying the entity name.
        /// </summary>
        public string DownloadOrganizations(QlmSoapHeader QlmSoapHeader, string eRequest, ref System.DateTime lastUpdate, ref string eDataSet)
        {
            DownloadOrganizationsRequest inValue = new DownloadOrganizationsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eRequest = eRequest;
            inValue.lastUpdate = lastUpdate;
            inValue.eDataSet = eDataSet;
            DownloadOrganizationsResponse retVal = ((QlmServiceSoap)(this)).DownloadOrganizations(inValue);
            lastUpdate = retVal.lastUpdate;
            eDataSet = retVal.eDataSet;
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetOrganizationsResponse QlmServiceSoap.GetOrganizations(GetOrganizationsRequest request)
        {
            return base.Channel.GetOrganizations(request);
        }

        /// <summary>
        /// Sends a filter together with the caller's data set. The data set is overwritten from the
        /// response, and the result string is returned.
        /// </summary>
        public string GetOrganizations(QlmSoapHeader QlmSoapHeader, string eFilter, ref string eDataSet)
        {
            GetOrganizationsRequest inValue = new GetOrganizationsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            inValue.eDataSet = eDataSet;
            GetOrganizationsResponse retVal = ((QlmServiceSoap)(this)).GetOrganizations(inValue);
            eDataSet = retVal.eDataSet;
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateCustomersOrganizationByDomainResponse QlmServiceSoap.UpdateCustomersOrganizationByDomain(UpdateCustomersOrganizationByDomainRequest request)
        {
            return base.Channel.UpdateCustomersOrganizationByDomain(request);
        }

        /// <summary>
        /// Sends only the organization string and returns the service's result text, with no out or
        /// ref data.
        /// </summary>
        public string UpdateCustomersOrganizationByDomain(QlmSoapHeader QlmSoapHeader, string eOrganization)
        {
            UpdateCustomersOrganizationByDomainRequest inValue = new UpdateCustomersOrganizationByDomainRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eOrganization = eOrganization;
            UpdateCustomersOrganizationByDomainResponse retVal = ((QlmServiceSoap)(this)).UpdateCustomersOrganizationByDomain(inValue);
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateCustomerOrganizationResponse QlmServiceSoap.UpdateCustomerOrganization(UpdateCustomerOrganizationRequest request)
        {
            return base.Channel.UpdateCustomerOrganization(request);
        }

        /// <summary>
        /// Pairs the organization string with a customer email address in one request. The result
        /// text is returned unchanged.
        /// </summary>
        public string UpdateCustomerOrganization(QlmSoapHeader QlmSoapHeader, string eOrganization, string customerEmail)
        {
            UpdateCustomerOrganizationRequest inValue = new UpdateCustomerOrganizationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eOrganization = eOrganization;
            inValue.customerEmail = customerEmail;
            UpdateCustomerOrganizationResponse retVal = ((QlmServiceSoap)(this)).UpdateCustomerOrganization(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Like the other explicit members, this one forwards the request to the channel and
        /// returns the typed response as received.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UpdateOrganizationContactsResponse QlmServiceSoap.UpdateOrganizationContacts(UpdateOrganizationContactsRequest request)
        {
            return base.Channel.UpdateOrganizationContacts(request);
        }
    }
}
