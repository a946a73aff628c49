/*
 * Lists income sources with Description labels; values are set explicitly, running 1 to 7 and then
 * 10 to 13, and no member is 0.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum IncomeTypeEnum
    {
        [Description("Payroll")]
        Payroll = 1,

        [Description("Pension")]
        Pension = 2,

        [Description("Annuity")]
        Annuity = 3,

        [Description("Investment")]
        Investment = 4,

        [Description("Social Security")]
        SocialSecurity = 5,

        [Description("Insurance")]
        Insurance = 6,

        [Description("Retirement")]
        Retirement = 7,

        /// <summary>
        /// Numbering jumps from 7 to 10 here, so the values 8 and 9 match no member and a cast from
        /// either yields an unnamed value.
        /// </summary>
        [Description("VA")]
        VA = 10,

        [Description("Military")]
        Military = 11,

        [Description("State/Federal Benefit")]
        StateFederalBenefit = 12,

        [Description("Child Support")]
        ChildSupport = 13,
    }
}
