using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using static DorveTo.QlmAnalytics;

namespace DorveTo
{
    /// <summary>
    /// A class for the trial conversion analytics part of the Analytics Dashboard.
    /// </summary>
    public class QlmTrialAnalytics
    {
        #region Trial Analytics
        private string _reportStr;
        private int _numTrials;
        private int _numPurchases;
        private int _numTrialsNotConverted;
        private int _numPurchasesNoTrial;
        private int _numPurchasesWithTrial;
        private int _numTrialsConverted;
        private int _numTrialsAfterPurchase;
        private int _numErrors;
        private int _averageConversionPeriod;
        private int _minConversionPeriod;
        private int _maxConversionPeriod;
        /// <summary>
        /// The data set of licenses retrieved for the analysis.
        /// </summary>
        public DataSet dsTrials;

        /// <summary>
        /// The analytics report described in text.
        /// </summary>
        public string AnalysisReport
        {
            get { return _reportStr; }
            set { _reportStr = value; }
        }

        /// <summary>
        /// The number of trials issued over the reporting period.
        /// </summary>
        public int NumTrials
        {
            get { return _numTrials; }
            set { _numTrials = value; }
        }
        /// <summary>
        /// The number of paid licenses issued over the reporting period (including upgrades). Excludes trials.
        /// </summary>
        public int NumPurchases
        {
            get { return _numPurchases; }
            set { _numPurchases = value; }
        }
        /// <summary>
        /// The number of trials that don't have a purchase sharing the customer id, product code and version code, issued over the reporting period.
        /// <para />NOTE: You do not have to pass a license file containing the trial to this class. 
        /// </summary>
        public int NumUnconvertedTrials
        {
            get { return _numTrialsNotConverted; }
            set { _numTrialsNotConverted = value; }
        }
        /// <summary>
        /// The number of paid licenses (including upgrades) that don't have a trial sharing the customer id, product code and version code, issued over the reporting period.
        /// <para />NOTE: You do not have to pass a license file containing the trial to this class. 
        /// <para />Purchases without trial could exist because:    
        /// <para/>1. The license file for this class does not cover the entire reporting period, so the trial license to the purchase was issued before the beginning of the file's license data.
        /// <para/>2. The license file for this class does not cover the entire reporting period, so the trial license to the purchase was issued after the end of the file's license data.
        /// <para/>3. A trial was given, but the email address submitted with the trial and the following purchase were different.
        /// <para />4. The trial was generated without purchasing.
        /// </summary>
        public int NumPurchasesWithoutTrial
        {
            get { return _numPurchasesNoTrial; }
            set { _numPurchasesNoTrial = value; }
        }
        /// <summary>
        /// The number of trials that have a purchase sharing the customer id, product code and version code, issued over the reporting period.
        /// </summary>
        public int NumConvertedTrials
        {
            get { return _numTrialsConverted; }
            set { _numTrialsConverted = value; }
        }
        /// <summary>
        /// The number of errors encountered when licenses have invalid or missing information. This should always be 0.
        /// </summary>
        public int NumErrors
        {
            get { return _numErrors; }
            set { _numErrors = value; }
        }
        /// <summary>
        /// Trial conversion rate.
        /// </summary>
        public double ConversionRate
        {
            get
            {
                double result = -1;
                try
                {
                    // -1 signals that no trials were loaded, so no rate exists; 0 is returned when
                    // the numerator is zero.
                    if (NumTrials == 0)
                    {
                        return -1;
                    }
                    if ((NumConvertedTrials) == 0)
                    {
                        return 0;
                    }

                    // Ratio in the range 0 to 1, not a percentage, e.g. 3 of 12 gives 0.25.
                    result = (NumConvertedTrials / (double)NumTrials);
                }
                catch
                {
                }
                return result;
            }
        }
        /// <summary>
        /// The average time in days between issue of a trial, and issue of a paid license, where there exists at least one purchase with the same customer ID, product code and version that occurred after the trial.
        /// </summary>
        public int AverageConversionPeriod
        {
            get { return _averageConversionPeriod; }
            set { _averageConversionPeriod = value; }
        }
        /// <summary>
        /// The minimum time in days between issue of a trial, and issue of a paid license, where there exists at least one purchase with the same customer ID, product code and version that occurred after the trial.
        /// </summary>
        public int MinConversionPeriod
        {
            get { return _minConversionPeriod; }
            set { _minConversionPeriod = value; }
        }
        /// <summary>
        /// The maximum time in days between issue of a trial, and issue of a paid license, where there exists at least one purchase with the same customer ID, product code and version that occurred after the trial.
        /// </summary>
        public int MaxConversionPeriod
        {
            get { return _maxConversionPeriod; }
            set { _maxConversionPeriod = value; }
        }
        /// <summary>
        /// The number of trials that have a purchase sharing the customer id, product code and version code, and the trial was issued after the purchase.
        /// </summary>
        public int NumTrialsAfterPurchase
        {
            get { return _numTrialsAfterPurchase; }
            set { _numTrialsAfterPurchase = value; }
        }
        /// <summary>
        /// The number of purchases for which there exists at least one trial for the same customer, product code and version code, and the trial was issued before the purchase.
        /// </summary>
        public int NumPurchasesWithTrial
        {
            get { return _numPurchasesWithTrial; }
            set { _numPurchasesWithTrial = value; }
        }
        /// <summary>
        /// A data table containing licenses that were converted.
        /// </summary>
        public DataTable ConvertedTrials
        {
            get { return _convertedTrialsTable; }
            set { _convertedTrialsTable = value; }
        }
        /// <summary>
        /// A data table containing licenses that were not converted.
        /// </summary>
        public DataTable UnConvertedTrials
        {
            get { return _unConvertedTrialsTable; }
            set { _unConvertedTrialsTable = value; }
        }
        /// <summary>
        /// A data table containing licenses that have probably been purchased without a trial.
        /// </summary>
        public DataTable PurchasesWithoutTrial
        {
            get { return _purchasesWithoutTrialTable; }
            set { _purchasesWithoutTrialTable = value; }
        }
        /// <summary>
        /// Gets a date time value, or do nothing
        /// </summary>
        private DateTime GetDateValueSafe(DataRow dr, string fieldName)
        {
            // DateTime.MinValue is the sentinel for a missing or non-date value; callers compare
            // against it to detect errors.
            DateTime result = DateTime.MinValue;
            try
            {
                result = (DateTime)dr[fieldName];
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Initiialize counts for beginning.
        /// </summary>
        private void InitializeTrialCounts()
        {
            _numTrials = 0;
            _numPurchasesWithTrial = 0;
            _numErrors = 0;
            _averageConversionPeriod = 0;
            _numPurchasesNoTrial = 0;
            _numTrialsConverted = 0;
            _numPurchasesNoTrial = 0;
            _numTrialsAfterPurchase = 0;
            _numTrialsNotConverted = 0;
            _numPurchases = 0;
            _minConversionPeriod = 0;
            _maxConversionPeriod = 0;
        }
        /// <summary>
        /// Analyze a group of licenses - all with the same customer id or same organization id.
        /// </summary>
        private void AnalyzeCustomerRows(List<DataRow> customerLicenses, ref List<QlmTrialInfo> trialConversions, ref int totalConversionPeriod)
        {
            string errorMessage;
            // Trial and purchase are looked up separately; each call also reports how many
            // licences of its kind the group holds.
            DataRow trial1 = RetrieveTrial(customerLicenses, true, out int numTrials1, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                // Each failed lookup adds one error and is written only to debug output.
                ++_numErrors;
                Debug.Write(errorMessage);
            }
            DataRow trial2 = RetrieveTrial(customerLicenses, false, out int numTrials2, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                ++_numErrors;
                Debug.Write(errorMessage);
            }
            if ((trial1 != null) && (trial2 != null))
            {
                DateTime trialCreationDate = GetDateValueSafe(trial1, Tags.LicenseCreationDate);
                DateTime purchaseCreationDate = GetDateValueSafe(trial2, Tags.LicenseCreationDate);
                double Period;
                // Negative when the newest trial is later than the newest purchase, so the group
                // counts as trials issued after purchase rather than as a conversion.
                Period = (purchaseCreationDate - trialCreationDate).TotalDays;
                if (Period < 0)
                {
                    // Purchases in such a group are added to the purchases-without-trial count,
                    // and the rows go to that table.
                    _numTrialsAfterPurchase += numTrials1;
                    _numPurchasesNoTrial += numTrials2;
                    WriteUnconvertedTrials(_purchasesWithoutTrialTable, customerLicenses);
                }
                else
                {
                    // Counts add the number of trials and purchases in the whole group, not 1 per
                    // group, while only one trial/purchase pair is recorded in trialConversions.
                    _numTrialsConverted += numTrials1;
                    _numPurchasesWithTrial += numTrials2;
                    WriteUnconvertedTrials(_convertedTrialsTable, customerLicenses);
                    // The licence stored is built from the purchase row; its dates come from the
                    // chosen trial and purchase rows.
                    QlmTrialInfo trialInfo = new QlmTrialInfo(new QlmLicense(trial2), trialCreationDate, purchaseCreationDate);
                    trialConversions.Add(trialInfo);
                    int dtPeriod = trialInfo.ConversionPeriod;
                    // -1 is treated as an unusable period: the conversion is still counted and
                    // listed, but it adds nothing to the total period or the max and min.
                    if (dtPeriod == -1)
                    {
                        return;
                    }
                    if (dtPeriod > _maxConversionPeriod)
                    {
                        _maxConversionPeriod = dtPeriod;
                    }
                    // The first usable period sets the minimum; later ones only lower it.
                    if (dtPeriod < _minConversionPeriod || trialConversions.Count(info => info.ConversionPeriod != -1) == 1)
                    {
                        _minConversionPeriod = dtPeriod;
                    }
                    // Summed in whole days and later divided by the converted-trial count to give
                    // the average.
                    totalConversionPeriod += dtPeriod;
                }
                return;
            }
            // A group with trials but no purchase counts all its trials as unconverted.
            if ((trial1 != null) && (trial2 == null))
            {
                _numTrialsNotConverted += numTrials1;
                WriteUnconvertedTrials(_unConvertedTrialsTable, customerLicenses);
                return;
            }
            // A group with purchases but no trial counts all its purchases as purchases without a
            // trial. A group with neither adds nothing.
            if ((trial1 == null) && (trial2 != null))
            {
                _numPurchasesNoTrial += numTrials2;
                WriteUnconvertedTrials(_purchasesWithoutTrialTable, customerLicenses);
            }
        }
        /// <summary>
        /// Add all rows of a license table to a binding list.
        /// </summary>
        private void WriteUnconvertedTrials(BindingList<DataRow> bl, List<DataRow> rows)
        {
            using (List<DataRow>.Enumerator Enumer = rows.GetEnumerator())
            {
                while (Enumer.MoveNext())
                    bl.Add(Enumer.Current);
            }
        }
        /// <summary>
        /// Add all rows of a license table to a data table.
        /// </summary>
        private void WriteUnconvertedTrials(DataTable bl, List<DataRow> rows)
        {
            using (List<DataRow>.Enumerator Enumer = rows.GetEnumerator())
            {
                while (Enumer.MoveNext())
                    bl.LoadDataRow(Enumer.Current.ItemArray, false);
            }
        }
        /// <summary>
        /// This is called for every license row passed in the license table.
        /// </summary>
        private void AnalyzeRow(DataRow dr, int orgID, string userid, bool lastRow, ref int previous_orgid, ref string previous_userid, ref List<DataRow> customerLicenses, ref List<QlmTrialInfo> trialConversions, ref int totalConversionPeriod)
        {
            if (orgID >= 0)
            {
                // Rows must arrive sorted so that one organisation's licences are adjacent; a
                // change of orgID closes the previous group before the current row starts a new
                // one. On the first row the list is empty, and AnalyzeCustomerRows then finds
                // neither a trial nor a purchase and counts nothing.
                if (lastRow || (orgID != previous_orgid))
                {
                    AnalyzeCustomerRows(customerLicenses, ref trialConversions, ref totalConversionPeriod);
                    customerLicenses.Clear();
                    customerLicenses.Add(dr);
                    previous_orgid = orgID;
                }
                else
                {
                    customerLicenses.Add(dr);
                    previous_orgid = orgID;
                }
                return;
            }
            if (!lastRow)
            {
                // An empty previous_userid marks the very first user-keyed row, which joins the
                // current group instead of closing it. Grouping by user applies only when the
                // organisation id is missing or unreadable (-1).
                if ((userid == previous_userid) || (string.IsNullOrEmpty(previous_userid)))
                {
                    customerLicenses.Add(dr);
                    previous_userid = userid;
                    return;
                }
            }
            // Reached on the final call or on a change of user: the finished group is analysed
            // first, then the current row starts the next group. On the final call dr is null, so
            // the list is left holding a null entry that is never analysed.
            AnalyzeCustomerRows(customerLicenses, ref trialConversions, ref totalConversionPeriod);
            customerLicenses.Clear();
            customerLicenses.Add(dr);
            previous_userid = userid;
        }
        /// <summary>
        /// Load a license table from a data set, analyze it, and return the analysis in the form of a data set.
        /// </summary>
        public DataSet Load(QlmLicense license, string filter)
        {
            DataRowCollection customers;
            string previous_email;
            int previous_org;
            int OrgID;
            string userid;
            int totalConversionPeriod;
            List<DataRow> customerLicenses;
            List<QlmTrialInfo> trialConversions = new List<QlmTrialInfo>();

            // Counts are reset on every Load, unlike the report string.
            InitializeTrialCounts();

            string encryptedLicense = string.Empty;
            string errorMsg = string.Empty;
            // Coupon-creation events are not licences and are excluded before any counting.
            string where = "(" + Tags.LicenseEvent + "<>'" + Tags.CouponCreateEvent + "')";
            if (!string.IsNullOrEmpty(filter))
            {
                where = where + " and " + filter;
            }
            where = where + " ORDER BY " + Tags.LicenseUsername + ", " + Tags.RegisteredOrganization + ", " + Tags.RegisteredUser + ", " + Tags.LicenseEmail + ", " + Tags.LicenseCreationDate;
            license.Retrieve(string.Empty, "*", where, -1, string.Empty, string.Empty, out encryptedLicense, out errorMsg);
            dsTrials = PQData.ReadXmlData(encryptedLicense);
            // With no data, the counts stay zero from InitializeTrialCounts and the report gets no
            // text.
            if ((dsTrials != null) && (dsTrials.Tables.Count > 0) && (dsTrials.Tables[0].Rows.Count > 0))
            {
                DataTable table2 = dsTrials.Tables[0];
                // The result tables share the loaded table's columns so that ItemArray values can
                // be loaded into them directly.
                _convertedTrialsTable = table2.Clone();
                _unConvertedTrialsTable = table2.Clone();
                _purchasesWithoutTrialTable = table2.Clone();
                customers = dsTrials.Tables[0].Rows;
                // The report is appended to, not reset, so repeated calls to Load accumulate text
                // from earlier runs.
                _reportStr += string.Format(RM.GetString("AnalyticsTrialRows"), dsTrials.Tables[0].Rows.Count);
                // The Rows collection of an existing table is not expected to be null; this check
                // only returns early.
                if (customers == null)
                {
                    return dsTrials;
                }
                customerLicenses = new List<DataRow>();
                previous_email = string.Empty;
                previous_org = -1;
                totalConversionPeriod = 0;
                OrgID = -1;
                userid = "";
                string IsTrial;
                foreach (DataRow dr in customers)
                {
                    OrgID = GetIntFieldValue(dr, Tags.OrganizationId);
                    userid = GetStringFieldValue(dr, Tags.RegisteredUser);
                    IsTrial = GetStringFieldValue(dr, Tags.LicenseEvent);
                    // A missing or unreadable creation date counts as an error and keeps the row
                    // out of every group, so it affects neither trial nor purchase totals.
                    if (GetDateValueSafe(dr, Tags.LicenseCreationDate) == DateTime.MinValue)
                    {
                        _numErrors++;
                    }
                    else
                    {
                        // Any event other than a trial creation is counted as a purchase, upgrades
                        // included.
                        if (IsTrial == Tags.TrialLicenseCreateEvent)
                        {
                            _numTrials++;
                        }
                        else
                        {
                            _numPurchases++;
                        }
                        AnalyzeRow(dr, OrgID, userid, false, ref previous_org, ref previous_email, ref customerLicenses, ref trialConversions, ref totalConversionPeriod);
                    }
                }
                // This extra call with lastRow set flushes the last group, which no change of
                // organisation or user would otherwise close.
                AnalyzeRow(null, OrgID, userid, true, ref previous_org, ref previous_email, ref customerLicenses, ref trialConversions, ref totalConversionPeriod);
                // Guards the division; with no converted trials the average stays 0.
                if (_numTrialsConverted > 0)
                {
                    // Whole-day average, e.g. a total of 25 days over 3 converted trials gives
                    // 8.33, rounded to 8. Math.Round uses round-half-to-even by default, so 2.5
                    // becomes 2.
                    double avSeconds = totalConversionPeriod / ((double)_numTrialsConverted);
                    _averageConversionPeriod = (int)Math.Round(avSeconds);
                }
                else
                {
                    _averageConversionPeriod = 0;
                }
                _reportStr += String.Format(RM.GetString("AnalyticsConvertedUnconverted"), _numTrials, _numPurchases);
                _reportStr += String.Format(RM.GetString("AnalyticsConversions"), _numTrialsConverted, _numTrialsNotConverted, _numPurchasesNoTrial);
                _reportStr += String.Format(RM.GetString("AnalyticsTrialErrors"), _numErrors);
                foreach (QlmTrialInfo tmpTrial in trialConversions)
                {
                    TimeSpan conversionTime = tmpTrial.PurchaseDate - tmpTrial.TrialDate;
                    DateTime trialCreateDate = tmpTrial.TrialDate;
                    DateTime trialPurchaseDate = tmpTrial.PurchaseDate;
                    _reportStr += String.Format(RM.GetString("AnalyticsTrialConversion"), tmpTrial.License.ToString(), trialCreateDate.ToString(), trialPurchaseDate.ToString(), conversionTime.TotalDays);
                }
            }
            return dsTrials;
        }
        /// <summary>
        /// Retrieve a property from a data row.
        /// </summary>
        private string GetStringFieldValue(DataRow dr, string property)
        {
            // Null or missing columns yield an empty string, never null.
            string loginName = string.Empty;
            try
            {
                if (!dr.IsNull(property))
                {
                    loginName = dr[property].ToString();
                }
            }
            catch { }
            return loginName;
        }
        /// <summary>
        /// Retrieve a property from a data row.
        /// </summary>
        private int GetIntFieldValue(DataRow dr, string property)
        {
            // -1 is returned for a null, missing or non-int column, and AnalyzeRow treats any
            // negative id as "no organisation".
            int loginValue = -1;
            try
            {
                if (!dr.IsNull(property))
                {
                    loginValue = (int)dr[property];
                }
            }
            catch { }
            return loginValue;
        }
        /// <summary>
        /// Find the trial or purchase.
        /// </summary>
        private DataRow RetrieveTrial(List<DataRow> customerLicenses, bool trial, out int numLicenses, out string errorMessage)
        {
            DataRow result = null;
            DateTime oldestDate = DateTime.MinValue;
            errorMessage = string.Empty;
            numLicenses = 0;
            foreach (DataRow row in customerLicenses)
            {
                string e = row[Tags.LicenseEvent].ToString();
                if (trial)
                {
                    if (e == Tags.TrialLicenseCreateEvent)
                    {
                        try
                        {
                            numLicenses++;
                            DateTime dttrialCreationDate = GetDateValueSafe(row, Tags.LicenseCreationDate);
                            // oldestDate is never reassigned, so any row with a readable date
                            // replaces the previous pick and the result is the last such row in
                            // list order. Because Load sorts by creation date within each group,
                            // this is the newest matching licence; rows whose date could not be
                            // read (MinValue) are counted but never chosen.
                            if (oldestDate < dttrialCreationDate)
                            {
                                result = row;
                            }
                        }
                        catch (Exception ex)
                        {
                            errorMessage = ex.Message;
                        }
                    }
                }
                else
                {
                    // purchase licenses
                    if (e != Tags.TrialLicenseCreateEvent)
                    {
                        try
                        {
                            numLicenses++;
                            DateTime dtpurchaseCreationDate = GetDateValueSafe(row, Tags.LicenseCreationDate);
                            if (oldestDate < dtpurchaseCreationDate)
                            {
                                result = row;
                            }
                        }
                        catch (Exception ex)
                        {
                            errorMessage = ex.Message;
                        }
                    }
                }
            }
            return result;
        }
        private DataTable _convertedTrialsTable = NewLicenseTable;
        private DataTable _unConvertedTrialsTable = NewLicenseTable;
        private DataTable _purchasesWithoutTrialTable = NewLicenseTable;
        #endregion

    }

}
