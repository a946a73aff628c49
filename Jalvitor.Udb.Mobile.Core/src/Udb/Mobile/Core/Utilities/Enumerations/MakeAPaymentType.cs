/*
 * Payment kinds. Only BankVertical and BorrowVertical carry labels, and None is 0.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    public enum MakeAPaymentType
    {
        None,

        [Description("Bank")]
        BankVertical,

        [Description("Borrow")]
        BorrowVertical,

        GetStarted
    }
}
