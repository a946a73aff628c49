/*
 * Two template choices; Account is 0, so unset fields select it.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    public enum MortageAccountTemplate
    {
        Account,
        Percentage
    }
}
