/*
 * Lists debit card actions. Most carry a Description used as text, but Reorder and LimitIncrease
 * have none, and two Descriptions hold a literal {amount} token.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.DebitCards.Enums
{
    /// <summary>
    /// Indicates all the supported actions for a debit card
    /// </summary>
    public enum DebitCardActions
    {
        /// <summary>
        /// Values are implicit from zero in declaration order, so inserting a member renumbers
        /// every member after it.
        /// </summary>
        Reorder,
        LimitIncrease,

        [Description("Replacement card requested")]
        Replace,

        [Description("Requested travel notification")]
        TravelNotification,

        [Description("Card reported as Lost / Stolen")]
        ReportLostStolen,

        [Description("Card turned ON")]
        TurnOnCard,

        [Description("Card turned OFF")]
        TurnOffCard,

        [Description("Card activation")]
        ActivateCard,

        /// <summary>
        /// {amount} is a named token, not a string.Format index like {0}, so string.Format leaves
        /// it unfilled.
        /// </summary>
        [Description("Requested ATM limit change to {amount}")]
        LimitATMIncrease,

        [Description("Requested purchase limit change to {amount}")]
        LimitIncreasePurchase,

        [Description("Deleted travel notification")]
        DeleteTravelNotification,

        [Description("Order debit card")]
        OrderDebitCard
    }
}
