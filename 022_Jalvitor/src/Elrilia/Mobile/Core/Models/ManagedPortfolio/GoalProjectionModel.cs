using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;

namespace Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio
{
	/// <summary>
	/// Series and labels for the goal projection chart: up and down market outcomes plus cumulative
	/// deposits.
	/// </summary>
	public sealed class GoalProjectionModel
	{
		public ObservableCollection<GoalProjectionDataItem> MarketOutcomeUpItems { get; set; }
		public ObservableCollection<GoalProjectionDataItem> MarketOutcomeDownItems { get; set; }
		public ObservableCollection<DataItem> TotalDepositsItems { get; set; }
		/// <summary>
		/// Nullable so that a missing lower bound can be told apart from zero.
		/// </summary>
		public decimal? MinimunValue { get; set; }
		public string TotalDepositText { get; set; }
		public string MarketOutcomeText { get; set; }
		/// <summary>
		/// The date the projection reaches its total by (the goal projection tile's line under it).
		/// </summary>
		public string ByDateText { get; set; }
    }
}
