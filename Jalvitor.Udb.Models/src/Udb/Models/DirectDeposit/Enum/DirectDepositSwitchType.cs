/*
 * Lists switch kinds from zero; Target is the default, and UnknowTarget is two.
 */
using System;

namespace Jalvitor.Udb.Models.DirectDeposit.Enum
{
    public enum DirectDepositSwitchType
    {
        Target,
        Location,
        UnknowTarget
    }
}
