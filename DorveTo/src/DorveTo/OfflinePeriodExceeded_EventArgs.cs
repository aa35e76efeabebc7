using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// Event containing server response data when an offline period has been exceeded
    /// </summary>
    public class OfflinePeriodExceeded_EventArgs : IOfflinePeriodExceeded_EventArgs
    {
        private string _strErrorMessage;
        private int _iOfflinePeriod;
        private EServerErrorCode _eServerErrorCode;
        private string _strPurchaseData;

        /// Error message sent back by server
        public string ErrorMessage
        {
            get { return _strErrorMessage; }
            set { _strErrorMessage = value; }
        }

        /// Remaining offline period
        public int OfflinePeriod
        {
            get { return _iOfflinePeriod; }
            set { _iOfflinePeriod = value; }
        }

        /// Server error code
        public EServerErrorCode ErrorCode
        {
            get { return _eServerErrorCode; }
            set { _eServerErrorCode = value; }
        }

        public void SetStatus(EServerErrorCode errorCode)
        {
            _eServerErrorCode = errorCode;
        }

        public void SetErrorMessage(string errorMessage)
        {
            _strErrorMessage = errorMessage;
        }

        /// The activation key to renew
        public string PurchaseData
        {
            get { return _strPurchaseData; }
        }

        public void SetPurchaseData(string purchaseData)
        {
            _strPurchaseData = purchaseData;
        }
    }
}
