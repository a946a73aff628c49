/*
 * Wraps a list of scheduled transfers with an emptiness flag and error metadata for returning to a
 * caller.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ScheduledTransfersResponse
    {
        #region Public Property

        public List<ScheduledTransfer> ScheduledTransfers { get; set; }
        /// <summary>
        /// Second name for ScheduledTransfers over the same list; JsonIgnore keeps the list
        /// serialized only once.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<ScheduledTransfer> Transfers { get => ScheduledTransfers; set => ScheduledTransfers = value; }
        public bool IsEmpty { get; set; }

        /// <summary>The answer's error code and message (code 0: none).</summary>
        public Jalvitor.Udb.Models.Enrollment.MetaData MetaData { get; set; } = new Jalvitor.Udb.Models.Enrollment.MetaData();

        #endregion
    }
}
