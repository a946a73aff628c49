namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Builds the details of an investment item.
    /// </summary>
    public interface IInvestmentItemDetailsHelper
    {
    }
}
