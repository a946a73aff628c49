using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.AccountAggregation;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>
    /// Sign-in result for a bank: the institution data plus request state, accounts and any error.
    /// </summary>
    public sealed class ElriliaAuthInstitution : ElriliaBankInstitution
    {
        public IEnumerable<AggregatedAccount> Accounts { set; private get; }
        public string MfaInfoTimeout { set; private get; }
        /// <summary>
        /// Declared again with the same name and type as the base property, so it hides
        /// ElriliaBankInstitution.ProviderAccountId. Code that goes through a base-typed reference
        /// sets a different property.
        /// </summary>
        public int ProviderAccountId { set; private get; }
        public string RequestId { set; private get; }
        /// <summary>
        /// Held as a raw int, not an enum.
        /// </summary>
        public int Status { set; private get; }
        public string AggregationSource { set; private get; }
        public string FormType { set; private get; }
        public string IdForm { set; private get; }
        public bool IsManual { set; private get; }
        public ElriliaAccountAggregationError Error { set; private get; }
    }
}
