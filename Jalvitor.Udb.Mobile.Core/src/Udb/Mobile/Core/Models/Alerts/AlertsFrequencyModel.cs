namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// Maps a frequency's display text to the value sent to the API, so the two can differ.
    /// </summary>
    public sealed class AlertsFrequencyModel
    {
        #region Public Properties

        /// <summary>
        /// This defines the friquency in text for display
        /// </summary>
        public string DisplayFrequency { get; set; }

        /// <summary>
        /// This defines the friquency in text for API request
        /// </summary>
        public string APIFrequency { get; set; }

        /// <summary>The option's number in the frequency list.</summary>
        public int Id { get; set; }

        /// <summary>Whether the option is a way the alert is received (else a time it is sent).</summary>
        public bool IsMethod { get; set; }

        #endregion Public Properties
    }
}
