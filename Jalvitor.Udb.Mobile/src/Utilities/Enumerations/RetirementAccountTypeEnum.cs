/*
 * Account types numbered 1 to 3, each with snake_case EnumDescription text equal to its member
 * name in lowercase.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum RetirementAccountTypeEnum
    {
        [EnumDescription("roth_ira")]
        Roth_IRA = 1,

        [EnumDescription("traditional_ira")]
        Traditional_IRA = 2,

        [EnumDescription("personal_investment_account")]
        Personal_Investment_Account = 3,
    }
}
