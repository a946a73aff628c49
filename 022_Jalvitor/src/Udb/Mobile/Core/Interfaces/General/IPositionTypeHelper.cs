namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPositionTypeHelper
    {
        /// <summary>A holding sold short (side S) is a short position, any other a long one.</summary>
        string GetPositionType(Jalvitor.Udb.Models.JalvitorClearing.PortfolioPosition position) => position?.Side == "S" ? "Short" : "Long";
    }
}
