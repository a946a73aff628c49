using System;

namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    /// <summary>
    /// The member's loan application as the app keeps it: when it was last updated, and whether it
    /// is locked (a locked application can't be applied for again).
    /// </summary>
    public sealed class AdaptiveMax4WStateClient
    {
        public DateTime Updated { get; set; }
        public bool Locked { get; set; }

        public bool IsLocked() => Locked;
    }
}
