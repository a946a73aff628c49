using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// An aggregated external connection as the external accounts sheet lists it: its name and
    /// whether it is closed, its connection's status ("Connected", "Pending", "Errors") and the texts
    /// and images its detail shows, the vendor and origin it was linked through, the day it was added,
    /// and the bank's accounts it links (internal and external, each with its bank's name).
    /// </summary>
    public sealed partial class AccountAggregation
    {
        public string AccountName { get; set; }
        public bool? AccountClosed { get; set; }
        public string ConnectionStatus { get; set; }
        public string ConnectionStatusText { get; set; }
        public string CTAText { get; set; }
        public string Logo64 { get; set; }
        public bool IsLight { get; set; }
        public string VendorFI64 { get; set; }
        public string Vendor { get; set; }
        public string HeaderIcon { get; set; }
        public string OriginExternalAccountKey { get; set; }
        public DateTime? AddDate { get; set; }
        public AggregationLinkedAccounts LinkedAccounts { get; set; } = new AggregationLinkedAccounts();
    }

    /// <summary>The accounts a connection links: the bank's own (internal) and the other banks' (external).</summary>
    public sealed class AggregationLinkedAccounts
    {
        public List<AccountAggregation> InternalAccounts { get; set; } = new List<AccountAggregation>();
        public List<AccountAggregation> ExternalAccounts { get; set; } = new List<AccountAggregation>();
    }
}
