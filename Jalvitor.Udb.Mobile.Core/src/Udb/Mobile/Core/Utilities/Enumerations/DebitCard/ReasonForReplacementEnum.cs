/*
 * Card replacement reasons. None is 0 and has no label, four labelled reasons take 1 to 4, and
 * four more unlabelled ones follow at 5 to 8.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DebitCard
{
    public enum ReasonForReplacementEnum
    {
        /// <summary>No reason chosen.</summary>
        None = 0,

        /// <summary>
        /// The labels sit in both attributes, so either lookup gives one text.
        /// </summary>
        [EnumDescription("Bent")]
        [Description("Bent")]
        Bent = 1,

        [EnumDescription("Broken")]
        [Description("Broken")]
        Broken = 2,

        [EnumDescription("Unable to Read")]
        [Description("Unable to Read")]
        UnableToRead = 3,

        [EnumDescription("Other")]
        [Description("Other")]
        Other = 4,

        // The reasons the replacement sheet offers besides Other.
        UpdateAddress,
        NameChange,
        DamagedCard,
        NewCardNumber
    }
}
