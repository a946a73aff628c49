using System.ComponentModel;

namespace Jalvitor.Udb.Models.DebitCards.Enums
{
    /// <summary>
    /// To use with LimitType requests/endpoints calls 
    /// </summary>
    public enum LimitTypeRequestEnum
    {
        /// <summary>
        /// The request side names this POS; the response enum calls the same value Purchase.
        /// </summary>
        [Description("ATM Withdrawal Limit")]
        ATM=0,
        [Description("Point Of Sale Limit")]
        POS=1
    }
}
