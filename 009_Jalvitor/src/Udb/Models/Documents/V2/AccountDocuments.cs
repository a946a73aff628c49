using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Documents.V2
{
    public sealed class AccountDocuments
    {
        public string AccountNumber { get; set; }
        public string AccountId { get; set; }
        public List<DocumentV2> Documents { get; set; }
    }
}
