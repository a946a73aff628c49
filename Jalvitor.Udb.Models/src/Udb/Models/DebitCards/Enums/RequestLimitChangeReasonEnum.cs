using System.ComponentModel;

namespace Jalvitor.Udb.Models.DebitCards.Enums
{
    /// <summary>
    /// Indicates the differents reasons on why we want to change limits for ATM debit cards or Purchases
    /// </summary>
    public enum RequestLimitChangeReasonEnum
    {
        /// <summary>
        /// Explicit values 0 to 7; Description holds display text, e.g. PayaBill shows "Pay a
        /// Bill".
        /// </summary>
        [Description("Cash Advance")]
        CashAdvance=0,
        [Description("Home Improvement")]
        HomeImprovement=1,
        [Description("Large Purchase")]
        LargePurchase=2,
        [Description("Medical Expense")]
        MedicalExpense=3,
        [Description("Pay a Bill")]
        PayaBill=4,
        [Description("Vacation/Travel")]
        VacationTravel = 5,
        [Description("Vehicle Purchase")]

        VehiclePurchase=6,
        [Description("Other")]
        Other=7
    }
}
