using System;
using DorveTo;

namespace DorveTo
{
    /// <summary>
    /// Trial/purchase information.
    /// </summary>
    public class QlmTrialInfo
    {
        /// <summary>
        /// DateTime member of the TrialDate, e.g. when trial was first extended to the customer
        /// </summary>
        private DateTime trialDate = DateTime.MinValue;

        /// <summary>
        /// DateTime member of the PurchaseDate, i.e when the customer purchased the product
        /// </summary>
        private DateTime purchaseDate = DateTime.MinValue;

        /// <summary>
        /// Reference to the customer info
        /// </summary>
        private IQlmCustomerInfo customerInfo;

        /// <summary>
        /// Reference to the license purchased
        /// </summary>
        private QlmLicense license;

        /// <summary>
        /// Constructor inits all members passed in by the caller
        /// </summary>
        /// <param name="customerInfo"></param>
        /// <param name="trialDate"></param>
        /// <param name="purchaseDate"></param>
        public QlmTrialInfo(IQlmCustomerInfo customerInfo, DateTime trialDate, DateTime purchaseDate)
        {
            this.customerInfo = customerInfo;
            this.trialDate = trialDate;
            this.purchaseDate = purchaseDate;
        }

        /// <summary>
        /// Constructor for a trial converted into the purchase of a license
        /// </summary>
        /// <param name="license"></param>
        /// <param name="trialDate"></param>
        /// <param name="purchaseDate"></param>
        public QlmTrialInfo(QlmLicense license, DateTime trialDate, DateTime purchaseDate)
        {
            this.license = license;
            this.trialDate = trialDate;
            this.purchaseDate = purchaseDate;
        }

        /// <summary>
        /// Get the license purchased
        /// </summary>
        public QlmLicense License
        {
            get { return license; }
        }

        /// <summary>
        /// Get/set the customer info
        /// </summary>
        public IQlmCustomerInfo CustomerInfo
        {
            get { return customerInfo; }
            set { this.customerInfo = value; }
        }

        /// <summary>
        /// Get/set TrialDate
        /// </summary>
        public DateTime TrialDate
        {
            get { return trialDate; }
            set { this.trialDate = value; }
        }

        /// <summary>
        /// Get/set PurchaseDate
        /// </summary>
        public DateTime PurchaseDate
        {
            get { return purchaseDate; }
            set { this.purchaseDate = value; }
        }

        /// <summary>
        /// Computes the total days the customer waited to purchase a full license from the time the trial key was extended.
        /// This property returns -1 if the TrialDate or PurchaseDate is DateTime.MinValue or if the period is not positive
        /// </summary>
        public int ConversionPeriod
        {
            get
            {
                TimeSpan ts;

                // DateTime.MinValue marks a date that was never set, so the period is only
                // computed when both dates are known.
                if ((!TrialDate.Equals(DateTime.MinValue)) && (!PurchaseDate.Equals(DateTime.MinValue)))
                {
                    ts = PurchaseDate - TrialDate;

                    // A purchase on or before the trial date gives -1, as does a purchase less
                    // than a full day later only when the span is zero or negative.
                    if (ts.TotalDays > 0)
                    {
                        // The fractional day is truncated, e.g. a span of 3 days 20 hours gives 3,
                        // and a span of 0.5 days gives 0, not -1.
                        return (int)(ts.TotalDays);
                    }
                }

                return -1;
            }
        }
    }
}
