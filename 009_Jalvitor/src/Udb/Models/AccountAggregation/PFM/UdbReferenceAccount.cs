using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Points at one account by its source plus id, since an id alone may repeat across sources.
    /// </summary>
    public sealed class UdbReferenceAccount
    {
        public UdbAccountSource AccountSource { get; set; }
        public long AccountId { get; set; }
        /// <summary>
        /// A plan reference account: the account of a type (its source) and subtype (its group); its id
        /// is the pair's key.
        /// </summary>
        public string ReferenceAccountId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountType { get; set; }
        public string SubType { get; set; }

        private const char KeySeparator = ':';

        public static UdbReferenceAccount GetByTypeSubType(string accountType, string subType)
            => new UdbReferenceAccount { AccountType = accountType, SubType = subType, ReferenceAccountId = accountType + KeySeparator + subType };

        /// <summary>
        /// The reference account whose key the id is; null for an id of no type and subtype.
        /// </summary>
        public static UdbReferenceAccount GetByReferenceAccountId(string referenceAccountId)
        {
            var parts = referenceAccountId?.Split(KeySeparator);
            return parts?.Length == 2 ? GetByTypeSubType(parts[0], parts[1]) : null;
        }
    }
}
