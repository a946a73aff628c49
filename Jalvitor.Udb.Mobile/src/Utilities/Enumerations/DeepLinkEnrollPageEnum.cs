/*
 * Eight enrol targets with implicit values 0 to 7. Default has the value 2, so it is not the zero
 * value.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum DeepLinkEnrollPageEnum
    {
        DocumentUpload,
        JointSecondaryApplicant,
        Default,
        UTMNavigation,
        Plan,
        MoveMoney,
        PayBills,
        RemoteDeposite
    }
}
