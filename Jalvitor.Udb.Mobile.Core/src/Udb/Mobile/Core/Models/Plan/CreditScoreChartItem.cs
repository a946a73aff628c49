using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	/// <summary>
	/// One credit score chart point.
	/// </summary>
	public sealed class CreditScoreChartItem
	{
		DateTime date;
		double value;
		string dateDescription;

		/// <summary>
		/// Month writes to the date field.
		/// </summary>
		public DateTime Month { get => date; set => date = value; }

		/// <summary>
		/// this.value is needed because a bare value here would be the setter's parameter.
		/// </summary>
		public double Score { get => this.value; set => this.value = value; }

		public string DateDescription { get => dateDescription; set => dateDescription = value; }

		/// <summary>
		/// The history tile's names: the point's text, and its date and date's label (the same
		/// fields as Month and DateDescription).
		/// </summary>
		public string Label { get; set; }

		public DateTime DateValue { get => date; set => date = value; }

		public string DateLabel { get => dateDescription; set => dateDescription = value; }
	}
}
