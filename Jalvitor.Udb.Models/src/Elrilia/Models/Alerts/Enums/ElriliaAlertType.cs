/*
 * Alert kinds; the only one is a change in credit.
 */
namespace Jalvitor.Elrilia.Models.Alerts.Enums
{
    public enum ElriliaAlertType
    {
        ChangeInCredit
    }
}
