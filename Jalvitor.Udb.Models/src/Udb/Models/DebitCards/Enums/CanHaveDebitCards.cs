/*
 * Lists which debit card kinds an account may have, with NO as the default zero.
 */
namespace Jalvitor.Udb.Models.DebitCards.Enums
{
    public enum CanHaveDebitCards
    {
        NO = 0,
        VISA_AND_OR_ATM = 1,
        DISCOVER = 2,
        ATM_ONLY = 3
    }
}
