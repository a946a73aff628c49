/*
 * One page of bank search results, with the current page number and the last page number.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaBankSearchResponse
    {
        public IEnumerable<ElriliaBankInstitution> Banks { set; private get; }
        public int CurrentPage { set; private get; }
        public int LastPage { set; private get; }
    }
}
