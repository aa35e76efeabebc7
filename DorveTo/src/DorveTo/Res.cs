/*
 * Holds fixed strings for the dashboard reply and for a help-topic failure message. All members
 * are compile-time consts, and the class keeps no state and has no methods.
 */
namespace DorveTo
{
    /// <summary>
    /// Element names of the server's dashboard reply and the text of its parse failure.
    /// </summary>
    internal static class Res
    {
        /// <summary>
        /// DashboardInfo names the reply as a whole. The nine names after it name the totals and
        /// the order, renewal and activation lists the reply reports.
        /// </summary>
        internal const string QlmApiDashboardInfo = "DashboardInfo";
        internal const string QlmApiDashboardTotalOrders = "TotalOrders";
        internal const string QlmApiDashboardTotalCustomers = "TotalCustomers";
        internal const string QlmApiDashboardTodaysOrders = "TodaysOrders";
        internal const string QlmApiDashboardYesterdaysOrders = "YesterdaysOrders";
        internal const string QlmApiDashboardRecentOrders = "RecentOrders";
        internal const string QlmApiDashboardUpcomingRenewals = "UpcomingRenewals";
        internal const string QlmApiDashboardNonActivatedOrders = "NonActivatedOrders";
        internal const string QlmApiDashboardRecentActivations = "RecentActivations";
        internal const string QlmApiDashboardRecentDeactivations = "RecentDeactivations";
        /// <summary>
        /// The format has two slots. With "timeout" and "x", string.Format gives "Adding the help
        /// topic failed: timeout Data: x".
        /// </summary>
        internal const string QlmApiAddHelpTopicFailedData = "Adding the help topic failed: {0} Data: {1}";
    }
}
