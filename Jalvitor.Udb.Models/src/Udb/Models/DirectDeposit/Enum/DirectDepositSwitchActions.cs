/*
 * Lists direct deposit switch actions, numbered from zero in order, so Submit is the default.
 */
using System;

namespace Jalvitor.Udb.Models.DirectDeposit.Enum
{
    public enum DirectDepositSwitchActions
    {
        Submit,
        Cancel,
        Complete,
        PrintForMailing,
        Print,
        Uncancel,
        StartProcessing,
        Reassign,
        MailReturned,
        Reject,
    }
}
