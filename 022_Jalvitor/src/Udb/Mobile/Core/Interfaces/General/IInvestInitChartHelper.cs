namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Sets up the invest charts.
    /// </summary>
    public interface IInvestInitChartHelper
    {
    }
}
