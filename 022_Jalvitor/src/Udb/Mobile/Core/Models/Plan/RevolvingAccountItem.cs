namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds one row of the revolving credit list. It carries both raw amounts and display strings.
    /// </summary>
    public sealed class RevolvingAccountItem
    {
        string accountName;
        public string AccountName { set => accountName = value; }


        /// <summary>
        /// Nothing here ties the percentage to Used and Limit. It is a double, while the amounts
        /// are decimals.
        /// </summary>
        double usedPercentage;
        public double UsedPercentage { set => usedPercentage = value; }


        string usedPercentageDescription;
        public string UsedPercentageDescription { set => usedPercentageDescription = value; }


        string usedDescription;
        public string UsedDescription { set => usedDescription = value; }


        string limitDescription;
        public string LimitDescription { set => limitDescription = value; }


        /// <summary>
        /// The amount values are stored as they are given, so their display strings must be kept in
        /// step by whoever sets them.
        /// </summary>
        decimal limit;
        public decimal Limit { set => limit = value; }


        decimal used;
        public decimal Used { set => used = value; }


        /// <summary>
        /// Whether this row draws a separator after it.
        /// </summary>
        bool showSeparator;
        public bool ShowSeparator { set => showSeparator = value; }


        /// <summary>
        /// These identifiers let UI automation find the row and its labels.
        /// </summary>
        string rowAutomationId;
        public string RowAutomationId { set => rowAutomationId = value; }


        string rowAccountNameAutomationId;
        public string RowAccountNameAutomationId { set => rowAccountNameAutomationId = value; }


        string rowUsedPercentageDescriptionAutomationId;
        public string RowUsedPercentageDescriptionAutomationId { set => rowUsedPercentageDescriptionAutomationId = value; }


        string rowLimitDescriptionAutomationId;
        public string RowLimitDescriptionAutomationId { set => rowLimitDescriptionAutomationId = value; }
    }
}
