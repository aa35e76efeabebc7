using System;

namespace DorveTo
{
#if !NETSTANDARD && !NETCOREAPP
    [System.Runtime.InteropServices.ProgIdAttribute("Bratelor.QlmCloudFloatingLicenseEventArgs")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("613BACDE-539A-4E2E-96F5-68A6783059D5")]
#endif
    [System.ComponentModel.DesignTimeVisibleAttribute(false)]
    [System.ComponentModel.ToolboxItemAttribute(false)]
    /// <summary>
    /// Cloud floating license event arguments
    /// </summary>
    public class QlmCloudFloatingLicenseEventArgs : EventArgs, IQlmCloudFloatingLicenseEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QlmCloudFloatingLicenseEventArgs"/> class.
        /// </summary>
        public QlmCloudFloatingLicenseEventArgs() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="QlmCloudFloatingLicenseEventArgs"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="errorCode">The error code.</param>
        public QlmCloudFloatingLicenseEventArgs(string errorMessage, QlmCloudFloatingLicenseErrorCode errorCode)
        {
            this.errorMessage = errorMessage;
            this.errorCode = errorCode;
        }

        private string errorMessage = string.Empty;

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        private QlmCloudFloatingLicenseErrorCode errorCode = QlmCloudFloatingLicenseErrorCode.Undefined;

        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        /// <value>
        /// The error code.
        /// </value>
        public QlmCloudFloatingLicenseErrorCode ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }
    }
}
