namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The RIA account's model and holdings service: the holdings handler (HoldingServiceApiHandler).
    /// </summary>
    public interface IModelAndHoldingsServiceApiHandler : General.IHoldingServiceApiHandler
    {
    }
}
