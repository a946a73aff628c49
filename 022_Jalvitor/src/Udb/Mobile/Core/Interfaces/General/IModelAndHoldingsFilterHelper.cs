namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Filters a managed portfolio's model and holdings.
    /// </summary>
    public interface IModelAndHoldingsFilterHelper
    {
    }
}
