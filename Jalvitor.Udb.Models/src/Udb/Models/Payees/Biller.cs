/*
 * Describes one biller a payee can be added for: its id, names, payment method, address, routing
 * number and check or e-bill kind. BillerName, City and State are read-only views over Name and
 * BillerAddressInfo, so they always follow those values and cannot be set directly.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    public sealed class Biller
    {
        public long BillerId { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string PaymentAccountHint { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public BillerAddressInfo BillerAddressInfo { get; set; }
        /// <summary>
        /// The biller's name, and the city and state of its address, as the search lists them.
        /// </summary>
        public string BillerName => Name;
        /// <summary>
        /// The ?. access gives null for City and State when BillerAddressInfo is null, so a biller
        /// without an address still reads without throwing.
        /// </summary>
        public string City => BillerAddressInfo?.City;
        public string State => BillerAddressInfo?.State;
        public bool AddressMatchRequired { get; set; }
        public bool AddressMatchRequiredSpecified { get; set; }
        public IEnumerable<SimilarBiller> AllBillers { get; set; }
        public string RoutingNumber { get; set; }
        public bool IsCheckBiller { get; set; }
        public bool IsEBill { get; set; }
        public bool IsEBillPlus { get; set; }
    }
}
