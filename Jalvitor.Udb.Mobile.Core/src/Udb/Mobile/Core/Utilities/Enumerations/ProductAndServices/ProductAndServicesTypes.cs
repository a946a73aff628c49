using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ProductAndServices
{
    /// <summary>
    /// JalvitorBundlePackage is 0; the Description holds the label to show.
    /// </summary>
    public enum ProductAndServicesTypes
    {
        [Description("Jalvitor Bundles")]
        JalvitorBundlePackage,

        [Description("Plan")]
        Plan,

        [Description("Bank")]
        Bank,

        [Description("Borrow")]
        Borrow,

        [Description("Invest")]
        Invest
    }
}
