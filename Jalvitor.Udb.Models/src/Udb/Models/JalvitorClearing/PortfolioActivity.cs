/*
 * Describes one portfolio activity entry: reference, category, date, description and a decimal
 * amount.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System;

	public sealed class PortfolioActivity
	{
		public string Reference { get; set; }
		public string Category { get; set; }
		public DateTime Date { get; set; }
		public string Description { get; set; }
		public decimal Amount { get; set; }
	}
}
