namespace Jalvitor.Udb.Models.DeliveryMethod
{
    /// <summary>
    /// Alerts by text turned on or off for a number, with the device it is sent from.
    /// </summary>
    public sealed class UDBEditSmsControllerUpdateModel
    {
        public string SenseId { get; set; }
        public string MachineName { get; set; }
        public string Ls { get; set; }
        public string Contactnumber { get; set; }
        public bool SMSEnabled { get; set; }
    }
}
