namespace Jalvitor.Udb.Models.Alerts
{
    public class UdbAvailableAlert
    {
        /// <summary>
        /// The alert's kind, by its UdbAlertType name (the add-alert list parses it).
        /// </summary>
        public string AlertType { get; set; }
        public bool IsAvailable { get; set; }
        /// <summary>
        /// The customer already has an alert of this kind.
        /// </summary>
        public bool IsEnabled { get; set; }
        public bool IsModificationEnabled { get; set; }
    }
}
