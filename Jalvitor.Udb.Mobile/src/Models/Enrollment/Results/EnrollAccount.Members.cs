namespace Jalvitor.Udb.Models.Enrollment.Account
{
    /// <summary>
    /// The account the application opened: its id and number, type and status ("0" boarding, "1"
    /// completed), its product, whether it is a clearing (brokerage) one, an existing account used,
    /// and whether ChexSystems held it.
    /// </summary>
    public sealed partial class Account
    {
        public string ID { get; set; }
        public string Number { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType Product { get; set; }
        public bool Clearing { get; set; }
        public bool UseExistingAccount { get; set; }
        public bool ChexSystems { get; set; }
    }
}
