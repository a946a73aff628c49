/*
 * Application states with display labels, numbered 0 to 7 in listed order; an unset value reads as
 * BoardingError, and some label casing differs from the member name, for example
 * Pendingapplicationreview shows "Pending Application Review".
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum ApplicationStateEnum
    {
        [Description("Boarding Error")]
        BoardingError,

        [Description("Waiting on Customer Call Back")]
        WaitingOnCustomerCallBack,

        [Description("Pending Application Review")]
        Pendingapplicationreview,

        [Description("Waiting For Joint")]
        Waitingforjoint,

        [Description("Waiting For Customer Response")]
        Waitingforcustomerresponse,

        [Description("Waiting For Documents")]
        Waitingfordocuments,

        [Description("Boarding in progress")]
        BoardingInProgress,

        [Description("System Error")]
        SystemError,
    }
}
