namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// The outcome of a scheduled transfer's deletion: Success is "Y" when it was deleted.
    /// </summary>
    public sealed class DeletionStatus
    {
        public string Success { get; set; }
    }
}
