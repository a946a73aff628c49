/*
 * Values are explicit and not consecutive (1, 2, 5, 8, 9), so casting 3 gives no member.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum MaritalStatusEnum
    {
        Single = 1,
        Married = 2,
        Divorced = 5,
        Widower = 8,
        None = 9
    }
}
