/*
 * Marks an enrollment applicant as primary or secondary; both attributes hold lowercase labels,
 * and Secondary takes the implicit value 1.
 */
using System.ComponentModel;

using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment
{
    public enum ApplicantType
    {
        [Description("primary")]
        [EnumDescription("primary")]
        Primary = 0,

        [Description("secondary")]
        [EnumDescription("secondary")]
        Secondary
    }
}
