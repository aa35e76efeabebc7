/*
 * Maps license-activation database rows and dashboard counts into plain objects, and carries
 * caller details in a SOAP header. ActivationLog is filled once from a DataRow. Missing or null
 * columns become type defaults, and null strings become empty strings. QlmSoapHeader travels with
 * web-service calls and carries a culture name, a user name and password, and a whole-hour UTC
 * offset. DashboardInfo is exposed to COM; it starts every counter at -1, and ParseResults
 * overwrites the counters it finds in an XML result string.
 */
namespace DorveTo
{
    using System;
    using System.Data;
    using System.Xml;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.DirectoryServices;
    using System.Collections.Generic;
    using System.Management;
    using Newtonsoft.Json;
    using System.Globalization;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Newtonsoft.Json.Linq;
    using System.Xml.Serialization;
    
    /// <summary>Summary description for ActivationLog.</summary>
    public class ActivationLog
    {
        /// <summary>
        /// Prefix for the debug and exception log entries written by the constructor.
        /// </summary>
        private const string CLASS_NAME = "ActivationLog";
        #region Private Fields
        private int _id;
        private string _activationKey;
        private string _computerKey;
        private string _computerName;
        private string _computerID;
        private DateTime _activationDate;
        private DateTime _lastAccessedDate;
        private int _activationCount;
        private string _userData1;
        private EComputerType _computerType;
        private string _IP_Address;
        private bool _privacyConsent;
        private DateTime _privacyConsentLastUpdate;
        private string _clientVersion;
        private string _activationEmail;
        private string _activationFullName;
        private int _userID;
        private DateTime _offlineExpiryDate;
        #endregion
        #region Public Properties

        /// <summary>
        /// ID is private, so the row's ID can be read only inside this class.
        /// </summary>
        private int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ActivationKey
        {
            get { return _activationKey; }
            set { _activationKey = value; }
        }

        public string ComputerKey
        {
            get { return _computerKey; }
            set { _computerKey = value; }
        }

        public string ComputerName
        {
            get { return _computerName; }
            set { _computerName = value; }
        }

        public string ComputerID
        {
            get { return _computerID; }
            set { _computerID = value; }
        }

        public DateTime ActivationDate
        {
            get { return _activationDate; }
            set { _activationDate = value; }
        }

        public DateTime LastAccessedDate
        {
            get { return _lastAccessedDate; }
            set { _lastAccessedDate = value; }
        }

        public int ActivationCount
        {
            get { return _activationCount; }
            set { _activationCount = value; }
        }

        public string UserData1
        {
            get { return _userData1; }
            set { _userData1 = value; }
        }

        public EComputerType ComputerType
        {
            get { return _computerType; }
            set { _computerType = value; }
        }

        public string IP_Address
        {
            get { return _IP_Address; }
            set { _IP_Address = value; }
        }

        public bool PrivacyConsent
        {
            get { return _privacyConsent; }
            set { _privacyConsent = value; }
        }

        public DateTime PrivacyConsentLastUpdate
        {
            get { return _privacyConsentLastUpdate; }
            set { _privacyConsentLastUpdate = value; }
        }

        public string ClientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        public string ActivationEmail
        {
            get { return _activationEmail; }
            set { _activationEmail = value; }
        }

        public string ActivationFullName
        {
            get { return _activationFullName; }
            set { _activationFullName = value; }
        }

        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public DateTime OfflineExpiryDate
        {
            get { return _offlineExpiryDate; }
            set { _offlineExpiryDate = value; }
        }
        #endregion
        #region Constructors

        /// <summary>Creates an instance of this class from the specified DataRow.</summary>
        /// <param name="row">A DataRow containing activation data.</param>
        public ActivationLog(DataRow row)
        {
            // Logged before any column is read, so a row that fails part-way still leaves a record
            // of the attempt.
            Logger.AppendDebug(string.Concat(CLASS_NAME, ".Action=Constructor"));
            // All columns are read in order inside one try. The first read that throws stops the
            // rest, which keep their defaults (null strings, zero numbers, DateTime.MinValue). The
            // object is still built, because the catch only logs.
            try
            {
                // Missing or null numeric, date and bool columns come back from GetFieldValue as
                // 0, DateTime.MinValue and false.
                _id = GetFieldValue<int>(row, "ID"); //$NON-NLS-1$ //$NON-NLS-2$
                _activationKey = GetFieldValue<string>(row, "ActivationKey"); //$NON-NLS-1$
                // Null is replaced by string.Empty so callers can use string members without null
                // checks; each string column below repeats this.
                if (string.IsNullOrEmpty(_activationKey)) _activationKey = string.Empty;

                _computerKey = GetFieldValue<string>(row, "ComputerKey"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_computerKey)) _computerKey = string.Empty;

                // Column names do not always match property names: Computer_Name here, and
                // Full_Name and Activation_Email below.
                _computerName = GetFieldValue<string>(row, "Computer_Name"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_computerName)) _computerName = string.Empty;

                _computerID = GetFieldValue<string>(row, "ComputerID"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_computerID)) _computerID = string.Empty;

                _activationDate = GetFieldValue<DateTime>(row, "ActivationDate"); //$NON-NLS-1$

                _lastAccessedDate = GetFieldValue<DateTime>(row, "LastAccessedDate"); //$NON-NLS-1$

                _activationCount = GetFieldValue<int>(row, "ActivationCount"); //$NON-NLS-1$

                _userData1 = GetFieldValue<string>(row, "UserData1"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_userData1)) _userData1 = string.Empty;

                _IP_Address = GetFieldValue<string>(row, "IP_Address"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_IP_Address)) _IP_Address = string.Empty;

                _privacyConsent = GetFieldValue<bool>(row, "PrivacyConsent"); //$NON-NLS-1$

                _privacyConsentLastUpdate = GetFieldValue<DateTime>(row, "PrivacyConsentLastUpdate"); //$NON-NLS-1$

                _clientVersion = GetFieldValue<string>(row, "ClientVersion"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_clientVersion)) _clientVersion = string.Empty;

                _userID = GetFieldValue<int>(row, "UserID"); //$NON-NLS-1$

                _offlineExpiryDate = GetFieldValue<DateTime>(row, "OfflineExpiryDate"); //$NON-NLS-1$

                string computerType = GetFieldValue<string>(row, "ComputerType"); //$NON-NLS-1$
                // A missing, null or blank ComputerType leaves _computerType at the enum's default
                // value. Enum.Parse is case-sensitive here and accepts a defined name or a numeric
                // string. Any other text throws, so the catch skips Full_Name and
                // Activation_Email, which then stay null.
                if (!string.IsNullOrWhiteSpace(computerType))
                    _computerType = (EComputerType)Enum.Parse(typeof(EComputerType), computerType);

                _activationFullName = GetFieldValue<string>(row, "Full_Name"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_activationFullName)) _activationFullName = string.Empty;

                _activationEmail = GetFieldValue<string>(row, "Activation_Email"); //$NON-NLS-1$
                if (string.IsNullOrEmpty(_activationEmail)) _activationEmail = string.Empty;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, string.Concat(CLASS_NAME, ".Action=Constructor")); //$NON-NLS-1$
            }
        }

        /// <summary>
        /// Returns default(T0) when the row's table has no such column or the cell holds DBNull.
        /// Otherwise the value is unboxed directly, so the stored type must match T0 exactly. For
        /// example, a long column read as int throws InvalidCastException, which ends up in the
        /// constructor's catch.
        /// </summary>
        private T0 GetFieldValue<T0>(DataRow row, string columnName) => 
            row.Table.Columns.Contains(columnName) && row[columnName] != DBNull.Value ? (T0)row[columnName] : default(T0);
        #endregion
    }

    public partial class QlmSoapHeader : SoapHeader
    {
        #region Private Fields
        /// <summary>
        /// Empty means no culture is sent; UseClientCulture reports true whenever this has any
        /// length.
        /// </summary>
        private string cultureName = string.Empty;
        private string user;
        private string pwd;
        /// <summary>
        /// Whole hours from UTC. It stays 0 unless the three-argument constructor or the UtcOffset
        /// setter assigns it.
        /// </summary>
        private int utcOffset = 0;
        #endregion
        #region Constructors
        /// <summary>Creates an instance of this class with the default culture.</summary>
        public QlmSoapHeader()
        {
            cultureName = string.Empty;
        }

        /// <summary>Creates an instance of this class from the specified culture.</summary>
        /// <param name="useClientCulture">true to get the current calling culture.</param>
        public QlmSoapHeader(bool useClientCulture)
        {
            // Captures the culture of the thread that builds the header, not the culture in effect
            // when the call is sent.
            if (useClientCulture)
                cultureName = CultureInfo.CurrentCulture.Name;
        }

        public QlmSoapHeader(bool useClientCulture, string user, string pwd)
        {
            if (useClientCulture)
                cultureName = CultureInfo.CurrentCulture.Name;

            User = user;
            Password = pwd;
            // Uses the local offset at construction time, daylight saving included, and the cast
            // truncates TotalHours toward zero. An offset of +5:30 gives 5 and -3:30 gives -3, so
            // half-hour zones lose their fraction.
            UtcOffset = (int)TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours;
        }
        #endregion
        #region Public Properties
        public string CultureName
        {
            get { return cultureName; }
            set { cultureName = value; }
        }

        public string User
        {
            get { return user; }
            set { user = value; }
        }

        public string Password
        {
            get { return pwd; }
            set { pwd = value; }
        }

        public int UtcOffset
        {
            get { return utcOffset; }
            set { utcOffset = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this derived flag out of the serialized header; only CultureName carries
        /// the culture.
        /// </summary>
        [XmlIgnore]
        public bool UseClientCulture
        {
            // True exactly when a culture name is set, whether through this property, a
            // constructor or CultureName.
            get { return cultureName.Length > 0; }
            set
            {
                // Setting true reads the current thread's culture at that moment; setting false
                // clears the name.
                if (value)
                    cultureName = CultureInfo.CurrentCulture.Name;
                else
                    cultureName = string.Empty;
            }
        }
        #endregion
    }
}

#region COM API
namespace DorveTo
{
    using System;
    using System.Data;
    using System.Xml;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM clients create this class by ProgId and bind to it by Guid, so changing the Guid breaks
    /// clients registered against the old one.
    /// </summary>
    [ProgId("Bratelor.DashboardInfo")]
    [Guid("B2A74779-F74C-4355-81F6-5E914BCE446D")]
    [ComVisible(true)]
    public class DashboardInfo : IDashboardInfo
    {
        #region Private fields
        /// <summary>
        /// -1 marks a count that no parse has supplied yet; every counter starts there.
        /// </summary>
        private int totalOrders = -1;
        private int totalCustomers = -1;
        private int todaysOrders = -1;
        private int yesterdaysOrders = -1;
        private int recentOrders = -1;
        private int upcomingRenewals = -1;
        private int nonActivatedOrders = -1;
        private int recentActivations = -1;
        private int recentDeactivations = -1;
        private List<QlmNewsArticle> news = new List<QlmNewsArticle>();
        #endregion
        #region Properties
        public int TotalOrders
        {
            get { return totalOrders; }
            set { totalOrders = value; }
        }

        public int TotalCustomers
        {
            get { return totalCustomers; }
            set { totalCustomers = value; }
        }

        public int TodaysOrders
        {
            get { return todaysOrders; }
            set { todaysOrders = value; }
        }

        public int YesterdaysOrders
        {
            get { return yesterdaysOrders; }
            set { yesterdaysOrders = value; }
        }

        public int RecentOrders
        {
            get { return recentOrders; }
            set { recentOrders = value; }
        }

        public int UpcomingRenewals
        {
            get { return upcomingRenewals; }
            set { upcomingRenewals = value; }
        }

        public int NonActivatedOrders
        {
            get { return nonActivatedOrders; }
            set { nonActivatedOrders = value; }
        }

        public int RecentActivations
        {
            get { return recentActivations; }
            set { recentActivations = value; }
        }

        public int RecentDeactivations
        {
            get { return recentDeactivations; }
            set { recentDeactivations = value; }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Returns false with an empty message for null input. Returns false with a formatted
        /// message when the XML fails to load or a value is not an integer. Otherwise it returns
        /// true, even when the root node is absent and nothing changes. Counters whose nodes are
        /// missing keep their previous values rather than going back to -1, so reusing one instance
        /// can mix results from several calls.
        /// </summary>
        public bool ParseResults(string results, ref string message)
        {
            bool success = true;
            // The ref message is cleared first, so a successful call never returns text left over
            // from an earlier failure.
            message = string.Empty;
            try
            {
                if (results != null)
                {
                    XmlDocument doc = new XmlDocument();
                    // With a null XmlResolver, LoadXml does not fetch external DTDs or entities
                    // referenced by the input.
                    doc.XmlResolver = null;
                    doc.LoadXml(results);

                    // The node paths come from Res; each counter path below is evaluated relative
                    // to this root node.
                    XmlNode root = doc.SelectSingleNode(Res.QlmApiDashboardInfo);
                    if (root != null)
                    {
                        // Each counter is looked up on its own, so a response can carry any subset
                        // of them.
                        XmlNode node = root.SelectSingleNode(Res.QlmApiDashboardTotalOrders);
                        if (node != null)
                            totalOrders = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardTotalCustomers);
                        if (node != null)
                            totalCustomers = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardTodaysOrders);
                        if (node != null)
                            todaysOrders = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardYesterdaysOrders);
                        if (node != null)
                            yesterdaysOrders = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardRecentOrders);
                        if (node != null)
                            recentOrders = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardUpcomingRenewals);
                        if (node != null)
                            upcomingRenewals = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardNonActivatedOrders);
                        if (node != null)
                            nonActivatedOrders = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardRecentActivations);
                        if (node != null)
                            recentActivations = int.Parse(node.InnerText);

                        node = root.SelectSingleNode(Res.QlmApiDashboardRecentDeactivations);
                        if (node != null)
                            recentDeactivations = int.Parse(node.InnerText);
                    }
                }
                else
                {
                    // Null input fails without a message, unlike the exception path below.
                    success = false;
                }
            }
            catch (Exception ex)
            {
                success = false;
                // The message combines the exception text with the raw input, so unparsable XML is
                // visible to the caller.
                message = string.Format(Res.QlmApiAddHelpTopicFailedData, ex.Message, results);
            }
            return success;
        }
        #endregion
    }
}
#endregion
