/*
 * Declares an enum with no named members; its default value is zero.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public enum ClearingBeneficiaryType
    {
    }
}
