/*
 * Wraps a single PortfolioOverview as the body of a response.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	public sealed class PortfolioOverviewResponse
	{
		public PortfolioOverview Overview { get; set; }
	}
}
