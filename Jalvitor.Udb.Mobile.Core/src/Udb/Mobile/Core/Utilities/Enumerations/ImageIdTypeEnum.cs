/*
 * Front and back image kinds, 0 and 1, labelled with their own names.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    public enum ImageIdTypeEnum
    {
        [Description("FrontId")]
        FrontId,

        [Description("BackId")]
        BackId
    }
}
