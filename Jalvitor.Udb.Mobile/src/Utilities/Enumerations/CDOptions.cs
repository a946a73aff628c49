/*
 * Holding options numbered 1 to 7. Each carries the same text under both EnumDescription and
 * Description, so either lookup returns the same string. CD, CD_N, CDSingle and CDJoint follow
 * with no attributes and take the implicit values 8 to 11.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum CDOptions
    {
        [EnumDescription("individual")]
        [Description("individual")]
        Individual = 1,

        [EnumDescription("joint")]
        [Description("joint")]
        Joint = 2,

        [EnumDescription("trust")]
        [Description("trust")]
        Trust = 3,

        [EnumDescription("minor")]
        [Description("minor")]
        Minor = 4,
        [EnumDescription("UTMA")]
        [Description("UTMA")]
        UTMA = 5,

        /// <summary>
        /// None is 6, not 0, so default(CDOptions) is not a member. Its text, "not selected",
        /// contains a space.
        /// </summary>
        [EnumDescription("not selected")]
        [Description("not selected")]
        None = 6,

        [EnumDescription("teen")]
        [Description("teen")]
        Teen = 7,

        /// <summary>
        /// A certificate of deposit application's product: new, renewed, single, joint.
        /// </summary>
        CD,
        /// <summary>
        /// Takes 9, one past the 8 that CD takes. Neither description attribute is present on these
        /// last four.
        /// </summary>
        CD_N,
        CDSingle,
        CDJoint
    }
}
