/*
 * Carries a session's token and state id, receipt ids, the account keys offered, whether terms
 * must be accepted, a receipt e-mail, an account-permission flag and list, and amount limits.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public sealed class StartSessionResponse
    {
        /// <summary>The deposit receipt's document and transaction ids.</summary>
        public string DocumentId { get; set; }
        public string TransactionId { get; set; }

        public string SessionToken { get; set; }

        public string SessionStateId { get; set; }

        public AccountKey[] Accounts { get; set; }

        public bool IsTermsAcceptanceRequired { get; set; }

        public string ReceiptEmail { get; set; }

        public bool AreAccountPermissionsEnabled { get; set; }

        public List<AccountPermissionType> AccountPermissions { get; set; }

        public List<AmountLimit> AmountLimits { get; set; }
    }
}
