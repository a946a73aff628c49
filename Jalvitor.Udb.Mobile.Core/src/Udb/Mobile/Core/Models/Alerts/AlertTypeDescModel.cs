using Jalvitor.Udb.Models.Alerts.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// Lookup entry giving the display text, icon and text form for one alert type.
    /// </summary>
    public sealed class AlertTypeDescModel
    {
        /// <summary>
        /// This defines the alert type
        /// </summary>
        public UdbAlertType AlertType { get; set; }

        /// <summary>
        /// This defines the display description
        /// </summary>
        public string DescriptionDisplay { get; set; }

        /// <summary>
        /// This defines the icon source for the alert type
        /// </summary>
        public string IconSource { get; set; }

        /// <summary>
        /// This defines the alert type string
        /// </summary>
        public string AlertTypeString { get; set; }
    }
}
