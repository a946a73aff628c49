using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio
{
	/// <summary>
	/// Overview figures for the managed portfolio chart; amounts arrive preformatted as text.
	/// </summary>
	public sealed class MPChartOverviewModel
	{		
		public string TotalValue { get; set; }
		public string Deposits { get; set; }
		public string Withdrawals { get; set; }
		public string Dividends { get; set; }
		/// <summary>
		/// DayChange keeps the numeric value, while DayChangeTextValue holds the text shown to the
		/// user.
		/// </summary>
		public double DayChange { get; set; }
		public string DayChangeTextValue { get; set; }
		public double DayChangePercentage { get; set; }
		public ValueMovementType MovementType { get; set; }


	}
}
