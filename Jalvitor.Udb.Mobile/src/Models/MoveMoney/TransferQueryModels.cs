using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;

namespace Jalvitor.Udb.Mobile.Models.MoveMoney
{
    /// <summary>
    /// A scheduled transfer handed to the new-transfer screen to be edited.
    /// </summary>
    public sealed class EditedTransferQueryModel
    {
        public ScheduledTransferModel TransferObj { get; set; }
    }

    /// <summary>
    /// A scheduled transfer the new-transfer screen opens on, from the scheduled transfers' list.
    /// </summary>
    public sealed class ScheduledTransferQueryModel
    {
        public ScheduledTransferModel TransferObj { get; set; }
    }

    /// <summary>
    /// The accounts the new-transfer screen opens with: the first of each list is selected.
    /// </summary>
    public sealed class BackFXPageQueryModel
    {
        public List<BankAccountExtended> accountSelectorFrom { get; set; }
        public List<BankAccountExtended> accountSelectorTo { get; set; }
    }
}
