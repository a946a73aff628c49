/*
 * Holds one checking account in an application response: its name, type, features, account and
 * routing numbers and product code as text, plus the ProductOrder placed for it.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent InvestingCheckingAccountResponse.
    /// </summary>
    public sealed class InvestingCheckingAccountResponse
    {
        public string Name { get; set; }
        public string AccountType { get; set; }
        public string AccountFeatures { get; set; }
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string ProductCode { get; set; }
        public ProductOrder ProductOrder { get; set; }
    }
}
