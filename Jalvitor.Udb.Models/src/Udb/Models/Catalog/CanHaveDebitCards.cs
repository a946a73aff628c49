/*
 * Lists which debit card kinds may be held, with NO as zero, the default.
 */
namespace Jalvitor.Udb.Models.Catalog
{
    public enum CanHaveDebitCards
    {
        NO = 0,
        VISA_AND_OR_ATM = 1,
        DISCOVER = 2,
        ATM_ONLY = 3,
    }
}
