/*
 * Lists enrollment product categories, each carrying a display name in its Description attribute.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Enumerations
{
    public enum ProductEnum
    {
        /// <summary>
        /// Default is 0, so an unset ProductEnum field reads as Default.
        /// </summary>
        [Description("Default")]
        Default,
        [Description("Jalvitor Bundles")]
        JalvitorBundles,
        [Description("Bank")]
        Bank,
        [Description("Borrow")]
        Borrow,
        [Description("Invest")]
        Invest,
        [Description("Plan")]
        Plan,
    }
}
