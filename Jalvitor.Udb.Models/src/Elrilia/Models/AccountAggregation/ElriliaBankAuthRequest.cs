using Jalvitor.Elrilia.Models.Enums;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaBankAuthRequest
    {
        public ElriliaBankInstitution AuthParameter { set; private get; }
        public bool IsMfa { set; private get; }
        public string MfaInfoTimeout { set; private get; }
        /// <summary>
        /// This is an int (none when the request only reads the authentication status), whereas
        /// ElriliaBankInstitution.BankId is a string, so moving between them needs a conversion.
        /// </summary>
        public int? BankId { set; private get; }
        public int PayverisUserId { set; private get; }
        /// <summary>
        /// A brand from the shared enum namespace, not the aggregation one.
        /// </summary>
        public CalnezoBrand BrandId { set; private get; }
        public int ProviderAccountId { set; private get; }
        public string RequestId { set; private get; }
        public string PrimaryAuthToken { set; private get; }
        /// <summary>
        /// Set while the app watches the accounts' connection: the answer's status then comes back
        /// as the service sent it.
        /// </summary>
        public bool WatchingAccountsConnection { get; set; }
    }
}
