/*
 * Describes one statement: its id, date, name and description, plus a ResourceUrl with its
 * ResourceExpiration time.
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent statement.
    /// </summary>
    public sealed class Statement
    {
        public int Id { get; set; }

        public DateTime StatementDate { get; set; }

        public string ResourceUrl { get; set; }

        public DateTime ResourceExpiration { get; set; }

        public string StatementName { get; set; }

        public string StatementDescription { get; set; }
    }
}
