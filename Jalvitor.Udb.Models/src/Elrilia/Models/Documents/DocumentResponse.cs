/*
 * Carries the documents returned for a documents request as one sequence.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.Documents
{
    public sealed class DocumentResponse
    {
        public IEnumerable<Document> Documents { get; set; }
    }
}
