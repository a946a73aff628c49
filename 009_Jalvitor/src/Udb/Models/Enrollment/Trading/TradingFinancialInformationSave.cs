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

        /// <summary>
        ///  The field edited, with its description.
        /// </summary>
        public string FieldEdited { get; set; }
        public string DescriptionFieldEdited { get; set; }
    }
}
