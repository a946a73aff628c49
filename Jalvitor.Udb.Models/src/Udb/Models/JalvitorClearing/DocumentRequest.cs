/*
 * Carries a document query's relation type, id and optional date range; each date stays null
 * unless set.
 */
using System;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class DocumentRequest
    {
        public string relationType { get; set; }

        public string id { get; set; }

        public DateTime? beginDate { get; set; }

        public DateTime? endDate { get; set; }
    }
}
