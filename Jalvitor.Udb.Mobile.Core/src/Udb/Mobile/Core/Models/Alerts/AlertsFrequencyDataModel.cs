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

        /// <summary>
        /// The delivery method this frequency is for.
        /// </summary>
        public AlertsDeliveryMethodModel DeliveryMethod { get; set; }

        /// <summary>
        /// The day chosen for the alert; null until one is picked.
        /// </summary>
        public string SelectedDaySlot { get; set; }

        #endregion Public Properties
    }
}
