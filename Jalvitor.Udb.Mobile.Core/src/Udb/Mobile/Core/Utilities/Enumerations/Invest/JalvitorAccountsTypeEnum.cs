/*
 * Two account kinds, savings as 0 and checking as 1, each labeled the same way through both
 * Description and EnumDescription.
 */
using System.ComponentModel;

using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum JalvitorAccountsTypeEnum
    {
        [Description("Savings Account")]
        [EnumDescription("Savings Account")]
        SavingsAccount = 0,

        [Description("Checking Account")]
        [EnumDescription("Checking Account")]
        CheckingAccount = 1,
    }
}
