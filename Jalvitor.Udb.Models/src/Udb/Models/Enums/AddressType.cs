/*
 * Lists address kinds with explicit values 1 to 5; zero names none.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum AddressType
    {
        Mailing = 1,
        Physical = 2,
        IRS=3,
		Seasonal=4,
        Employer=5
    }
}
