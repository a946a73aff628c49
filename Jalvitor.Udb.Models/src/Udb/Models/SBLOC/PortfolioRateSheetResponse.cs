namespace Jalvitor.Udb.Models.SBLOC
{
    /// <summary>
    /// The rate sheet of the securities-based line of credit (lowest and highest portfolio
    /// rates) as ISblocService.GetMinMaxPortfolioRatesheet reads it.
    /// </summary>
    public sealed class PortfolioRateSheetResponse
    {
    }
}
