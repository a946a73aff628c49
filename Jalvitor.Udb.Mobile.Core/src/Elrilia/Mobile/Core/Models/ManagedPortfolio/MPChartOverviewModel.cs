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

		public MPChartOverviewModel()
		{
		}

		/// <summary>The overview's figures as text and the day the account opened.</summary>
		public MPChartOverviewModel(string totalValue, string dayChange, string deposits, string withdrawals, string dividends, System.DateTime? openDate)
		{
			TotalValue = totalValue;
			DayChangeTextValue = dayChange;
			Deposits = deposits;
			Withdrawals = withdrawals;
			Dividends = dividends;
			OpenDate = openDate;
		}

		public System.DateTime? OpenDate { get; }
		public System.DateTime? StartingPortfolioDate { get; set; }

		/// <summary>The portfolio's values by day (the wall the ranges are read from).</summary>
		public System.Collections.Generic.List<MPChartPoint> Points { get; } = new System.Collections.Generic.List<MPChartPoint>();

		private System.Collections.Generic.List<MPChartPoint> _range = new System.Collections.Generic.List<MPChartPoint>();

		/// <summary>The points of the range shown, as the chart's items.</summary>
		public System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem> DataItems { get; private set; } = new System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem>();

		/// <summary>No value falls in the range shown: the chart has nothing current to show.</summary>
		public bool Outdated => _range.Count == 0;

		/// <summary>The points of the range shown, oldest first.</summary>
		public System.Collections.Generic.IEnumerable<MPChartPoint> WallQuery() => _range;

		public System.Windows.Input.ICommand FirstCommand => new Xamarin.Forms.Command(from => ShowFrom(from as System.DateTime? ?? StartingPortfolioDate ?? OpenDate));
		public System.Windows.Input.ICommand ThisMonthCommand => new Xamarin.Forms.Command(() => ShowFrom(new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1)));
		public System.Windows.Input.ICommand YearDateCommand => new Xamarin.Forms.Command(() => ShowFrom(new System.DateTime(System.DateTime.Today.Year, 1, 1)));
		public System.Windows.Input.ICommand Last3MonthDateCommand => new Xamarin.Forms.Command(() => ShowFrom(System.DateTime.Today.AddMonths(-3)));
		public System.Windows.Input.ICommand Last6MonthDateCommand => new Xamarin.Forms.Command(() => ShowFrom(System.DateTime.Today.AddMonths(-6)));
		public System.Windows.Input.ICommand Last12MonthDateCommand => new Xamarin.Forms.Command(() => ShowFrom(System.DateTime.Today.AddMonths(-12)));
		public System.Windows.Input.ICommand AllDateCommand => new Xamarin.Forms.Command(() => ShowFrom(StartingPortfolioDate ?? OpenDate));

		private void ShowFrom(System.DateTime? from)
		{
			_range = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Points, p => from is null || p.Date >= from), p => p.Date));
			DataItems = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(_range, p => new Jalvitor.Udb.Mobile.Core.Models.Observable.DataItem { Date = p.Date, Value = p.Value }));
		}


	}

	/// <summary>A day's value of the portfolio and the amount it moved by (deposits and withdrawals).</summary>
	public sealed class MPChartPoint
	{
		public System.DateTime Date { get; set; }
		public decimal Value { get; set; }
		public decimal NominalValue { get; set; }
	}
}
