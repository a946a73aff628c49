/*
 * Describes one enrolled account: its name, type, feature names, account and routing numbers, and
 * product code, all kept as strings.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.Enrollment.Account
{
    public sealed class Account
    {
        public string Name { get; set; }
        public string AccountType { get; set; }
        public IEnumerable<string> AccountFeatures { get; set; }
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string ProductCode { get; set; }
    }
}
