/*
 * One escrow insurance policy; ExpirationDate may be null, while PremiumAmount is non-nullable and
 * reads 0 when unset.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    using Jalvitor.Udb.Models.Enums;
    using System;

    public sealed class EscrowInsuranceDetails
    {
        public InsuranceType Type { get; set; }
        public string Company { get; set; }
        public string PolicyNumber { get; set; }
        public decimal PremiumAmount { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}
