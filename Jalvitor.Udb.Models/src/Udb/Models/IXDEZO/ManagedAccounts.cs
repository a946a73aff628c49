using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent ManagedAccounts.
    /// </summary>
    public sealed class ManagedAccounts
    {
        /// <summary>
        /// Count paired with an account type label.
        /// </summary>
        public int Number { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// The bank (the advisor firm) the accounts are managed by: its name, e-mail, phone and
        /// logo's address.
        /// </summary>
        public string AffiliatedBankName { get; set; }
        public string AffiliatedBankEmail { get; set; }
        public string AffiliatedBankPhone { get; set; }
        public string AffiliatedBankLogo { get; set; }
    }

    /// <summary>
    /// The customer's managed accounts with their advisors' firms, asked of the banking client.
    /// </summary>
    public sealed class GetAllManagedAccountsRepresentativesRequest
    {
    }

    public sealed class GetAllManagedAccountsRepresentativesResponse
    {
        public System.Collections.Generic.List<ManagedAccounts> ManagedAccounts { get; set; }
    }
}
