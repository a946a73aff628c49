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
        /// <summary>
        /// The alerts' types filter names the kind's code (its AlertType), id, name shown and
        /// whether the bank's kind is a custom one.
        /// </summary>
        public string AlertTypeCode { get => AlertType; set => AlertType = value; }
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public bool? Custom { get; set; }
    }
}
