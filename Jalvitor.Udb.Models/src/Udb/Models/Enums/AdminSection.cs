/*
 * Lists admin sections numbered 1 to 7; Unknown is 7, not zero.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum AdminSection
    {
        Dda = 1,
        Sav = 2,
        Loan = 3,
        Cd = 4,
        Credit = 5,
        Other = 6,
        Unknown = 7

    }
}
