/*
 * One way a one-time passcode can be delivered, given as an id and a display value.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class DeliveryMethod
    {
        public int Id { get; set; }
        public string Value { get; set; }
    }
}
