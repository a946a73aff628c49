/*
 * Address kinds numbered from 1 to 8, each tagged with lowercase EnumDescription text. Both the
 * number and the text are fixed per member.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum AddressTypeEnum
    {
        [EnumDescription("current")]
        Current = 1,

        [EnumDescription("prior")]
        Prior = 2,

        [EnumDescription("work")]
        Work = 3,

        [EnumDescription("mailing")]
        Mailing = 4,

        [EnumDescription("other")]
        Other = 5,

        /// <summary>
        /// The text for BeneficiaryAddress joins the two words with no separator.
        /// </summary>
        [EnumDescription("beneficiaryaddress")]
        BeneficiaryAddress = 6,

        [EnumDescription("minor")]
        Minor = 7,

        [EnumDescription("employer")]
        Employer = 8,
    }
}
