/*
 * Holds an account executive's name and contact fields, and a wrapper pairing a list of them with
 * a size and a flag.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class AccountExecutive
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public object Phone { get; set; }
        public object Picture__c { get; set; }
    }   

    public sealed class RootAE
    {
        /// <summary>
        /// Set on its own, apart from records; nothing here keeps it equal to records.Count.
        /// </summary>
        public int totalSize { get; set; }

        public bool done { get; set; }

        public List<AccountExecutive> records { get; set; }
    }
}
