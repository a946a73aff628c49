using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Each flag turns on one group of accounts; all default to false, so an empty request includes
    /// nothing.
    /// </summary>
    public sealed partial class AllAccountRequest
    {
        public bool IncludeBank { get; set; }
        public bool IncludeBorrow { get; set; }
        public bool IncludeInvest { get; set; }
        public bool IncludeExternal { get; set; }
        public bool IncludeClosed { get; set; }
        public bool IncludeCreditCard { get; set; }
        public bool IncludeOther { get; set; }
        public bool IncludeIxdezo { get; set; }

        /// <summary>
        /// The account types asked for; the handler turns them into the Include flags.
        /// </summary>
        public List<UdbAccountType> Categories { get; set; } = new List<UdbAccountType>();

        /// <summary>
        /// The caller's response, whose asked-for groups the handler overwrites.
        /// </summary>
        public AllAccountResponse AccountResponse { get; set; } = new AllAccountResponse();

        /// <summary>
        /// The account statuses asked for (DisplayAccountStatus names).
        /// </summary>
        public List<string> Status { get; set; } = new List<string>();
        public string Type { get; set; }
        public bool IsExternalBankRequired { get; set; }
    }
}
