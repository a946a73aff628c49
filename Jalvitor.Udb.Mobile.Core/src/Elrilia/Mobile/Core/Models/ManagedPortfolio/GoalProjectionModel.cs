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
	public sealed partial class GoalProjectionModel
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

		public GoalProjectionModel()
		{
		}

		/// <summary>
		/// The projection of a goal as it is being edited: the goal's account, the model it forecasts on
		/// (alpha where the account has an alpha value), the date it runs to (the date given; an emergency
		/// fund's runs the months given from the date) and the deposits scheduled into it a month.
		/// </summary>
		public GoalProjectionModel(Jalvitor.Udb.Mobile.Models.ManagedPortfolios.MPAccountOverviewModel goal, int months, System.DateTime date, int retirementAge, string spendPerYear, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager)
		{
			Account = System.Linq.Enumerable.FirstOrDefault(goal?.Milestone?.Accounts ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.JalvitorInvest.Account>())
				?? new Jalvitor.Udb.Models.JalvitorInvest.Account();
			Account.AccountFeatures ??= new Jalvitor.Udb.Models.JalvitorInvest.AccountFeatures();
			Alpha = Account.AccountFeatures.Alpha.HasValue;
			Date2 = goal?.Milestone?.MilestoneTypeId == (int)Jalvitor.Udb.Mobile.Core.Enums.GoalsTypesEnums.RainyDayFund ? date.AddMonths(months) : date;
			ScheduledTransfers = goal?.Milestone?.AutoDeposit?.Amount ?? 0;
			ByDateText = Date2.ToString("MMMM yyyy");
		}

		/// <summary>The goal's account the forecast is asked for.</summary>
		public Jalvitor.Udb.Models.JalvitorInvest.Account Account { get; set; }
		public bool Alpha { get; set; }
		/// <summary>The date the projection runs to.</summary>
		public System.DateTime Date2 { get; set; }
		/// <summary>The deposits scheduled into the goal a month.</summary>
		public decimal ScheduledTransfers { get; set; }
		/// <summary>The goal's date, the total value it is expected to reach by then, and that value as read aloud.</summary>
		public System.DateTime DateForGoal { get; set; }
		public decimal TotalValueExpProj { get; set; }
		public decimal AdaValueExpProj { get; set; }
    }
}
