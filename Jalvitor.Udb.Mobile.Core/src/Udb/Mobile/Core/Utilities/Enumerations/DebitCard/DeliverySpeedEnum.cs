/*
 * Card delivery speeds. Each label is given through both EnumDescription and Description, so
 * either attribute lookup returns the same text.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DebitCard
{
    public enum DeliverySpeedEnum
    {
        /// <summary>
        /// Starting at 1 leaves 0, the default value, without a member.
        /// </summary>
        [EnumDescription("Free: 7-10 business days")]
        [Description("Free: 7-10 business days")]
        Free = 1,

        [EnumDescription("Rush: 3 business days ($50.00)")]
        [Description("Rush: 3 business days ($50.00)")]
        Rush = 2,

        /// <summary>The standard delivery: the free one.</summary>
        [EnumDescription("Free: 7-10 business days")]
        [Description("Free: 7-10 business days")]
        Standard = Free
    }
}
