/*
 * Wraps a WCF SOAP client with typed helper methods for downloading accounts, queries, vendors and
 * e-commerce providers, reading server properties, and updating or uploading product data. Each
 * interface member is implemented explicitly and forwards its request object unchanged to
 * base.Channel, the proxy that ClientBase builds for the contract. Each public helper packs its
 * arguments, including the QlmSoapHeader, into a request object, calls the explicit implementation
 * through a cast of this to the interface, and unpacks the response. Arguments passed by ref are
 * sent to the service and then overwritten with the matching response field.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace DorveTo.QlmAspService
{
	public partial class QlmServiceSoapClient : ClientBase<QlmServiceSoap>, QlmServiceSoap
	{
		public string UpdateOrganizationContacts(
			QlmSoapHeader QlmSoapHeader,
			string eOrganization,
			int primaryContactID,
			int secondaryContactID)
		{
			var inValue =
				new UpdateOrganizationContactsRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eOrganization =
				eOrganization;
			inValue.primaryContactID =
				primaryContactID;
			inValue.secondaryContactID =
				secondaryContactID;
			// The cast is required because an explicitly implemented interface member can only be
			// reached through the interface type, not through the class.
			return ((QlmServiceSoap)(this)).UpdateOrganizationContacts(inValue).@result;
		}

		/// <summary>
		/// EditorBrowsableState.Advanced hides this member from IntelliSense under default editor
		/// settings, steering callers to the flattened public overload below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DownloadUserAccountsResponse QlmServiceSoap.DownloadUserAccounts(DownloadUserAccountsRequest request)
		{
			return base.Channel.DownloadUserAccounts(request);
		}

		/// <summary>
		/// eDataSet is both sent and received: its current value goes into the request, and after
		/// the call it holds the response's eDataSet.
		/// </summary>
		public string DownloadUserAccounts(
			QlmSoapHeader QlmSoapHeader,
			ref string eDataSet)
		{
			DownloadUserAccountsResponse retVal = null;
			var inValue =
				new DownloadUserAccountsRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eDataSet =
				eDataSet;
			retVal =
				((QlmServiceSoap)(this)).DownloadUserAccounts(inValue);
			// This runs only after the call returns, so if the channel throws, the caller's
			// eDataSet keeps the value it had before the call.
			eDataSet =
				retVal.eDataSet;
			return retVal.@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DownloadQueriesResponse QlmServiceSoap.DownloadQueries(DownloadQueriesRequest request)
		{
			return base.Channel.DownloadQueries(request);
		}

		public string DownloadQueries(
			QlmSoapHeader QlmSoapHeader,
			string eRequest,
			ref string eDataSet)
		{
			DownloadQueriesResponse retVal = null;
			var inValue =
				new DownloadQueriesRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eRequest =
				eRequest;
			inValue.eDataSet =
				eDataSet;
			retVal =
				((QlmServiceSoap)(this)).DownloadQueries(inValue);
			eDataSet =
				retVal.eDataSet;
			return retVal.@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DownloadQueriesExResponse QlmServiceSoap.DownloadQueriesEx(DownloadQueriesExRequest request)
		{
			return base.Channel.DownloadQueriesEx(request);
		}

		/// <summary>
		/// Both lastQueriesUpdate and eDataSet are round-tripped, so a caller can pass back the
		/// timestamp from a previous call and get the server's value in its place.
		/// </summary>
		public string DownloadQueriesEx(
			QlmSoapHeader QlmSoapHeader,
			string eRequest,
			ref System.DateTime lastQueriesUpdate,
			ref string eDataSet)
		{
			DownloadQueriesExResponse retVal = null;
			var inValue =
				new DownloadQueriesExRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eRequest =
				eRequest;
			inValue.lastQueriesUpdate =
				lastQueriesUpdate;
			inValue.eDataSet =
				eDataSet;
			retVal =
				((QlmServiceSoap)(this)).DownloadQueriesEx(inValue);
			// Copy-back order is timestamp first, then data set; both come from the same response
			// object, so the order has no effect on the result.
			lastQueriesUpdate =
				retVal.lastQueriesUpdate;
			eDataSet =
				retVal.eDataSet;
			return retVal.@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetVendorIDResponse QlmServiceSoap.GetVendorID(GetVendorIDRequest request)
		{
			return base.Channel.GetVendorID(request);
		}

		public string GetVendorID(
			QlmSoapHeader QlmSoapHeader,
			string user)
		{
			var inValue =
				new GetVendorIDRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.user =
				user;
			return ((QlmServiceSoap)(this)).GetVendorID(inValue).@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetServerPropertyResponse QlmServiceSoap.GetServerProperty(GetServerPropertyRequest request)
		{
			return base.Channel.GetServerProperty(request);
		}

		public string GetServerProperty(
			QlmSoapHeader QlmSoapHeader,
			string eProperty,
			out string result)
		{
			GetServerPropertyResponse retVal = null;
			var inValue =
				new GetServerPropertyRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eProperty =
				eProperty;
			retVal =
				((QlmServiceSoap)(this)).GetServerProperty(inValue);
			// The out parameter must be assigned before the method returns; it is set from
			// retVal.@result here, so a caller who swaps the two strings reads the wrong one.
			result =
				retVal.@result;
			return retVal.@value;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetServerPropertyExResponse QlmServiceSoap.GetServerPropertyEx(GetServerPropertyExRequest request)
		{
			return base.Channel.GetServerPropertyEx(request);
		}

		/// <summary>
		/// Same split as GetServerProperty, with an extra category string sent alongside the
		/// property name.
		/// </summary>
		public string GetServerPropertyEx(
			QlmSoapHeader QlmSoapHeader,
			string eProperty,
			string category,
			out string result)
		{
			GetServerPropertyExResponse retVal = null;
			var inValue =
				new GetServerPropertyExRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eProperty =
				eProperty;
			inValue.category =
				category;
			retVal =
				((QlmServiceSoap)(this)).GetServerPropertyEx(inValue);
			result =
				retVal.@result;
			return retVal.@value;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DownloadVendorsResponse QlmServiceSoap.DownloadVendors(DownloadVendorsRequest request)
		{
			return base.Channel.DownloadVendors(request);
		}

		/// <summary>
		/// Mirrors DownloadQueriesEx: lastVendorUpdate and eDataSet are sent as given and then
		/// replaced with the response's values.
		/// </summary>
		public string DownloadVendors(
			QlmSoapHeader QlmSoapHeader,
			string eRequest,
			ref System.DateTime lastVendorUpdate,
			ref string eDataSet)
		{
			DownloadVendorsResponse retVal = null;
			var inValue =
				new DownloadVendorsRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eRequest =
				eRequest;
			inValue.lastVendorUpdate =
				lastVendorUpdate;
			inValue.eDataSet =
				eDataSet;
			retVal =
				((QlmServiceSoap)(this)).DownloadVendors(inValue);
			lastVendorUpdate =
				retVal.lastVendorUpdate;
			eDataSet =
				retVal.eDataSet;
			return retVal.@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		DownloadECommerceProvidersResponse QlmServiceSoap.DownloadECommerceProviders(DownloadECommerceProvidersRequest request)
		{
			return base.Channel.DownloadECommerceProviders(request);
		}

		/// <summary>
		/// eProvidersXml is round-tripped the same way, carrying the caller's value out and the
		/// service's value back.
		/// </summary>
		public string DownloadECommerceProviders(
			QlmSoapHeader QlmSoapHeader,
			string eRequest,
			ref string eProvidersXml)
		{
			DownloadECommerceProvidersResponse retVal = null;
			var inValue =
				new DownloadECommerceProvidersRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eRequest =
				eRequest;
			inValue.eProvidersXml =
				eProvidersXml;
			retVal =
				((QlmServiceSoap)(this)).DownloadECommerceProviders(inValue);
			eProvidersXml =
				retVal.eProvidersXml;
			return retVal.@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UpdateProductLatestVersionInformationResponse QlmServiceSoap.UpdateProductLatestVersionInformation(UpdateProductLatestVersionInformationRequest request)
		{
			return base.Channel.UpdateProductLatestVersionInformation(request);
		}

		public string UpdateProductLatestVersionInformation(
			QlmSoapHeader QlmSoapHeader,
			string eXmlVersionInformation,
			int productID,
			int majorVersion,
			int minorVersion)
		{
			var inValue =
				new UpdateProductLatestVersionInformationRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eXmlVersionInformation =
				eXmlVersionInformation;
			inValue.productID =
				productID;
			inValue.majorVersion =
				majorVersion;
			inValue.minorVersion =
				minorVersion;
			return ((QlmServiceSoap)(this)).UpdateProductLatestVersionInformation(inValue).@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UploadProductsEx2Response QlmServiceSoap.UploadProductsEx2(UploadProductsEx2Request request)
		{
			return base.Channel.UploadProductsEx2(request);
		}

		/// <summary>
		/// Differs from UploadProductsEx only in the extra overwrite flag, which is passed to the
		/// service as given.
		/// </summary>
		public string UploadProductsEx2(
			QlmSoapHeader QlmSoapHeader,
			string eVersion,
			string productsXml,
			System.DateTime updatedUtcDate,
			bool overwrite)
		{
			var inValue =
				new UploadProductsEx2Request();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eVersion =
				eVersion;
			inValue.productsXml =
				productsXml;
			inValue.updatedUtcDate =
				updatedUtcDate;
			// overwrite is set last but is still part of the one request object, so the order of
			// these assignments does not matter.
			inValue.overwrite =
				overwrite;
			return ((QlmServiceSoap)(this)).UploadProductsEx2(inValue).@result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UploadProductsExResponse QlmServiceSoap.UploadProductsEx(UploadProductsExRequest request)
		{
			return base.Channel.UploadProductsEx(request);
		}

		/// <summary>
		/// updatedUtcDate is a DateTime copied into the request as is; this method does not convert
		/// it to UTC or check its Kind.
		/// </summary>
		public string UploadProductsEx(
			QlmSoapHeader QlmSoapHeader,
			string eVersion,
			string productsXml,
			System.DateTime updatedUtcDate)
		{
			var inValue =
				new UploadProductsExRequest();
			inValue.QlmSoapHeader =
				QlmSoapHeader;
			inValue.eVersion =
				eVersion;
			inValue.productsXml =
				productsXml;
			inValue.updatedUtcDate =
				updatedUtcDate;
			return ((QlmServiceSoap)(this)).UploadProductsEx(inValue).@result;
		}

		/// <summary>
		/// Forwards the request straight to the channel and returns the whole response object to
		/// whoever calls it through the interface.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UploadProductsResponse QlmServiceSoap.UploadProducts(UploadProductsRequest request)
		{
			return base.Channel.UploadProducts(request);
		}
	}
}
