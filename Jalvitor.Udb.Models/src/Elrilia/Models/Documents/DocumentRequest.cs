/*
 * Asks for the documents of the listed account numbers, one page at a time through
 * PagingParameter.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models;

namespace Jalvitor.Elrilia.Models.Documents
{
    public sealed class DocumentRequest
    {
        public IEnumerable<string> AccountNumbers { get; set; }
        public Paging PagingParameter { get; set; }
    }
}
