namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    public sealed partial class IncomeSourceDetails
    {
        #region Properties
        /// <summary>
        /// All fields but IncomeType (the review reads it) are write-only from outside this class.
        /// </summary>
        public string IncomeSourceName { private get; set; }

        public string Address { private get; set; }

        public string IncomeType { get; set; }

        public string Status { private get; set; }

        /// <summary>The kind of switch being set up (Sources.INCOME for an income source).</summary>
        public string SwitchType { get; set; }
        #endregion
    }
}
