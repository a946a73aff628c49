/*
 * Six employment statuses with implicit values 0 to 5; Employed is the default.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum EmploymentStatusType
    {
        Employed,
        SelfEmployed,
        Retired,
        HomeMaker,
        Student,
        UnEmployed,
    }
}
