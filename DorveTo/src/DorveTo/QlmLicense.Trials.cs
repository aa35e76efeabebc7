using System.Data;
using System.Net;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// License records read from the license server, as the trial analytics read them.
    /// </summary>
    public partial class QlmLicense
    {
        private DataRow licenseRecord;

        /// <summary>
        /// The license one of the server's license records describes.
        /// </summary>
        public QlmLicense(DataRow licenseRecord)
        {
            this.licenseRecord = licenseRecord;
        }

        /// <summary>
        /// The values of the license record this license was made from, comma separated.
        /// </summary>
        public override string ToString()
        {
            return licenseRecord == null ? base.ToString() : string.Join(", ", licenseRecord.ItemArray);
        }

        /// <summary>
        /// Reads the records of a table of the license server (the DefaultWebServiceUrl one for an
        /// empty URL; the table's name is sent encrypted with the admin key) that match the filter, at most maxRecords of them (-1 for all), as data set
        /// XML. errorMessage tells why the server gave none.
        /// </summary>
        public void Retrieve(string webServiceUrl, string table, string filter, int maxRecords, string distinctFieldValue, string uniqueIDField, out string dataSet, out string errorMessage)
        {
            string response;
            dataSet = string.Empty;
            errorMessage = string.Empty;
            try
            {
                QlmService service = BaseQlmService.CreateService(this, webServiceUrl, userNamePasswordValidator, enableSoapExtension);
                webServiceUrl = service.Url;
                string eTable = wsUtils.EncryptSymmetric(table, wsUtils.AdminEncryptionKey, encryptionEncoding);
                response = service.GetDataSetEx2(eTable, filter, maxRecords, distinctFieldValue, uniqueIDField, ref dataSet);
            }
            catch (WebException ex)
            {
                response = QlmLicenseAdapter.ReturnWebServiceException(this, ReturnMessages.WebServiceConnectionException, ex, webServiceUrl);
            }

            ILicenseInfo licenseInfo = new LicenseInfo();
            ParseResults(response, ref licenseInfo, ref errorMessage);
        }
    }
}
