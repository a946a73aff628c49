/*
 * Exposes a readable, writable transfer series Guid; null means no series set.
 */
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasTransferSeriesId
    {
        Guid? TransferSeriesId { get; set; }
    }
}
