/*
 * Annual income bands for a picker, with the same label in both attributes on each member; 0 is
 * the prompt row, and values 1 to 7 are rising ranges from under $25K to over $1M.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.PersonalInformation
{
    public enum AnnualIncomeEnum
    {
        [Description("Select annual income")]
        [EnumDescription("Select annual income")]
        SelectAnnualIncome = 0,

        [Description("Less than $25K")]
        [EnumDescription("Less than $25K")]
        LessThan25K = 1,

        [Description("$25K - $49K")]
        [EnumDescription("$25K - $49K")]
        From25KTo49K = 2,

        [Description("$50K - $99K")]
        [EnumDescription("$50K - $99K")]
        From50KTo99K = 3,

        [Description("$100K - $199K")]
        [EnumDescription("$100K - $199K")]
        From100KTo199K = 4,

        [Description("$200K - $499K")]
        [EnumDescription("$200K - $499K")]
        From200KTo499K = 5,

        [Description("$500K - $999K")]
        [EnumDescription("$500K - $999K")]
        From500KTo999K = 6,

        /// <summary>
        /// Because values rise with income, comparing two members compares their bands; for
        /// example, From50KTo99K (3) is less than From100KTo199K (4).
        /// </summary>
        [Description("More than $1M")]
        [EnumDescription("More than $1M")]
        MoreThan1m = 7
    }
}
