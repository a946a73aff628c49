/*
 * Exposes a read-only processing date that is never null, as a DateTime.
 */
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasProcessingDate
    {
        DateTime ProcessingDate { get; }
    }
}
