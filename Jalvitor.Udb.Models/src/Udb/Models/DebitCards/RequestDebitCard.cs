/*
 * Base of the hot card and replacement requests: card mask, delivery address, a fee flag and an
 * address-changed flag.
 */
using Jalvitor.Udb.Models.Profile;

namespace Jalvitor.Udb.Models.DebitCards
{
    public class RequestDebitCard
    {
        public string CardMask { set; get; }
        public Address DeliveryAddress { set; get; }
        public bool DueFee { set; get; }
        public bool AddressChanged { set; get; }
    }
}
