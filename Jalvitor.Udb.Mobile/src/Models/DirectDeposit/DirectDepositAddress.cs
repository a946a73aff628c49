/*
 * Holds a direct-deposit address in three lines plus city, state and ZIP; only Line1 and City can
 * be read back.
 */
namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    public sealed partial class DirectDepositAddress
    {
        public string Line1 { get; set; }
        public string Line2 { private get; set; }
        public string Line3 { private get; set; }
        public string City { get; set; }
        public string State { private get; set; }
        public string Zip { private get; set; }
    }
}
