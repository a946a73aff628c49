using System;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Indicates differents management options for the debit cards feature
    /// </summary>
    [Flags]
    public enum DebitCardManagementOptions
    {
        None = 0,
        ReportLostOrStolen = 1,
        ReplacementCard = 2,
        ChangeLimits = 4,
        TravelNotification = 8,

        /// <summary>
        /// All is 15, the OR of the four flags; a new flag stays out of All unless added here.
        /// </summary>
        All = ReportLostOrStolen | ReplacementCard | ChangeLimits | TravelNotification
    }
}
