/*
 * Reports a failure for one account by its numeric id and exception text.
 */
using System;

namespace Jalvitor.Elrilia.Models.Documents.V2
{
    public sealed class DocumentErrorResponse
    {
        public int AccountId { get; set; }
        public string Exception { get; set; }
    }
}
