using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The ids of the detail rows a confirmation screen shows (the "detailItemIds" query value).
    /// </summary>
    public sealed class TransferDetailId
    {
        public List<string> IdConfirmations { get; set; }
    }
}
