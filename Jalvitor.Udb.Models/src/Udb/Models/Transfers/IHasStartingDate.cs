/*
 * Lets code set a nullable start-sending date without reading it back.
 */
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasStartingDate
    {
        DateTime? StartSendingDate { set; }
    }
}
