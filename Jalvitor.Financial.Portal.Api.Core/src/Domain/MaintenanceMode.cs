using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Status of maintenance mode
    /// </summary>
    public enum MaintenanceMode
    {
        /// <summary>
        /// Description holds the text form of the setting. The default value 0 is ON, not OFF.
        /// </summary>
        [Description("true")]
        ///ON - Logging into OLB is off only
        ON = 0,

        [Description("false")]
        ///OFF – All operations off
        OFF = 1,

        [Description("readonly")]
        ///ReadOnly – Get calls are allowed for this brand
        ReadOnly = 2
    }
}
