namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A list of one module (AccountConstants' module names) and whether it needs to be loaded again.
    /// </summary>
    public sealed class NotifyToUpdate
    {
        public string ModuleName { get; set; }
        public bool NeedsUpdate { get; set; }
    }
}
