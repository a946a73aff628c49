/*
 * Lists the employment choices for a picker, with the same text in Description and EnumDescription
 * on each member; values run from 0 to 6 in listed order.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Employment
{
    public enum EmploymentStatusEnum
    {
        /// <summary>
        /// Value 0 is the prompt row, so a field left at its default of 0 shows that no status has
        /// been chosen yet.
        /// </summary>
        [Description("Select Employment Status")]
        [EnumDescription("Select Employment Status")]
        SelectEmploymentStatus = 0,

        [Description("Employed")]
        [EnumDescription("Employed")]
        Employed = 1,

        [Description("Self-Employed")]
        [EnumDescription("Self-Employed")]
        SelfEmployed = 2,

        [Description("Retired")]
        [EnumDescription("Retired")]
        Retired = 3,

        [Description("Homemaker")]
        [EnumDescription("Homemaker")]
        Homemaker = 4,

        [Description("Student")]
        [EnumDescription("Student")]
        Student = 5,

        [Description("Unemployed")]
        [EnumDescription("Unemployed")]
        Unemployed = 6
    }
}
