using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// Frequency and first run time chosen for a scheduled alert.
    /// </summary>
    public sealed class AlertsFrequencyDataModel
    {
        #region Public Properties

        /// <summary>
        /// Kept as text; it is expected to match one of the API frequency values.
        /// </summary>
        public string Frequency { get; set; }

        public DateTime StartingOn { get; set; }

        #endregion Public Properties
    }
}
