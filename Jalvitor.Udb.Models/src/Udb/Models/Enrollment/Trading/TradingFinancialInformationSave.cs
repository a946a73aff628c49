using System.Runtime.CompilerServices;
namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  To contain the details of the tax bracket and also the amount
    ///  of money received per year.
    /// </summary>
    public sealed class TradingFinancialInformationSave
    {
        /// <summary>
        ///  The amount of money received per year.
        /// </summary>
        public string AnnualIncome { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Net equity.
        /// </summary>
        public string TotalNetWorth { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Total of the net equity.
        /// </summary>
        public string LiquidNetWorth { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Source of the funds.
        /// </summary>
        public string SourceOfFunds { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Tax bracket.
        /// </summary>
        public string TaxBrackets { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>The tax bracket under the name the brokerage enrollment's screen sets it by.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string TaxBreacket { get => TaxBrackets; set => TaxBrackets = value; }

        /// <summary>The application saved for (the address names it too), and whether it is a retail cash account's.</summary>
        public System.Guid ApplicationID { get; set; }
        public bool RetailCash { get; set; }

        /// <summary>
        ///  The field edited, with its description.
        /// </summary>
        public string FieldEdited { get; set; }
        public string DescriptionFieldEdited { get; set; }
    }
}
