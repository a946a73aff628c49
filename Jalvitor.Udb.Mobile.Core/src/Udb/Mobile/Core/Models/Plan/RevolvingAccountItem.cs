/*
 * Describes one row of a revolving account list: the account's name, how much of its limit is used
 * as numbers and as display texts, whether a separator follows, and the automation ids of the row
 * and its labels. Every member is a plain get/set with no calculation, so whoever builds the row
 * must fill in the percentage and the texts.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    public sealed class RevolvingAccountItem
    {
        string accountName;
        public string AccountName { get => accountName; set => accountName = value; }


        /// <summary>
        /// Stored as a double while Limit and Used are decimal; nothing here derives it from them,
        /// so it must be set alongside them.
        /// </summary>
        double usedPercentage;
        public double UsedPercentage { get => usedPercentage; set => usedPercentage = value; }


        string usedPercentageDescription;
        public string UsedPercentageDescription { get => usedPercentageDescription; set => usedPercentageDescription = value; }


        string usedDescription;
        public string UsedDescription { get => usedDescription; set => usedDescription = value; }


        string limitDescription;
        public string LimitDescription { get => limitDescription; set => limitDescription = value; }


        decimal limit;
        public decimal Limit { get => limit; set => limit = value; }


        decimal used;
        public decimal Used { get => used; set => used = value; }


        bool showSeparator;
        public bool ShowSeparator { get => showSeparator; set => showSeparator = value; }


        /// <summary>
        /// Unlike SummaryItem, this row has no helper that builds its automation ids; each must be
        /// set on its own.
        /// </summary>
        string rowAutomationId;
        public string RowAutomationId { get => rowAutomationId; set => rowAutomationId = value; }


        string rowAccountNameAutomationId;
        public string RowAccountNameAutomationId { get => rowAccountNameAutomationId; set => rowAccountNameAutomationId = value; }


        string rowUsedPercentageDescriptionAutomationId;
        public string RowUsedPercentageDescriptionAutomationId { get => rowUsedPercentageDescriptionAutomationId; set => rowUsedPercentageDescriptionAutomationId = value; }


        string rowLimitDescriptionAutomationId;
        public string RowLimitDescriptionAutomationId { get => rowLimitDescriptionAutomationId; set => rowLimitDescriptionAutomationId = value; }
    
        /// <summary>
        /// The revolving accounts tile's row: the account's id, balance text, number, name (its AccountName),
        /// whether it is closed, its tag's style, background and icon, and that it came from the revolving
        /// accounts.
        /// </summary>
        public string Id { get; set; }
        public string Amount { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Alias of AccountName: both read and write the same accountName field, so setting either
        /// changes both.
        /// </summary>
        public string Name { get => AccountName; set => AccountName = value; }
        public bool Closed { get; set; }
        public string CSSStyle { get; set; }
        public bool IsFromRevolverAccount { get; set; }
        public string BackgroundCSS { get; set; }
        public string TagIcon { get; set; }
    }
}
