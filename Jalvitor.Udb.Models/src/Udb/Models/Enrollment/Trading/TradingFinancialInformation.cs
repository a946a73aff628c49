using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.Catalog;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  To contain the details of the tax bracket and also the amount
    ///  of money received per year.
    /// </summary>
    public sealed partial class TradingFinancialInformation
    {
        /// <summary>
        ///  The amount of money received per year.
        /// </summary>
        public SimpleCatalog AnnualIncome { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Net equity.
        /// </summary>
        public SimpleCatalog TotalNetWorth { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Total of the net equity.
        /// </summary>
        public SimpleCatalog LiquidNetWorth { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Source of the funds.
        /// </summary>
        public SimpleCatalog SourceOfFunds { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  Tax bracket.
        /// </summary>
        public SimpleCatalog TaxBrackets { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  The source of funds and the tax bracket under the names the edit screen reads.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SimpleCatalog SourceofFunds => SourceOfFunds;
        [Newtonsoft.Json.JsonIgnore]
        public SimpleCatalog TaxBracket => TaxBrackets;

        /// <summary>
        ///  The field last edited, with its description.
        /// </summary>
        public string FieldEdited { get; set; }
        public string DescriptionFieldEdited { get; set; }
    }
}
