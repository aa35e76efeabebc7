using System.Text;

namespace DorveTo
{
    /// <summary>
    /// Decrypts the data set a download call got from the server (TryDecryptResponse).
    /// </summary>
    internal static class DataSetMerger
    {
        public static bool DecryptResponse(QlmWebServiceUtils wsUtils, string encData, string encryptionKey, Encoding encoding, ref string dataSet, ref string errorMessage)
        {
            return wsUtils.TryDecryptResponse(encData, encryptionKey, encoding, ref dataSet, ref errorMessage);
        }
    }
}
