using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class AllAccountResponse
    {
        /// <summary>
        /// Every account of the user in one list, each with its type and category.
        /// </summary>
        public IEnumerable<Account> Accounts { get; set; }
        public IEnumerable<Owner> Owners { get; set; }
    }
}
