using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Points at one account by its source plus id, since an id alone may repeat across sources.
    /// </summary>
    public sealed partial class UdbReferenceAccount
    {
        /// <summary>The reference account's id (the account's, as the saving and investing plan reads it).</summary>
        public long Id { get; set; }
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

        /// <summary>
        /// The plan handler looks reference ids up in a known reference table that exists nowhere in
        /// the source, and no line says what such an id looks like. The id here is this project's
        /// own form, type and subtype joined by ':', so that GetByReferenceAccountId reads back what
        /// GetByTypeSubType made; no server gives or reads it.
        /// </summary>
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
