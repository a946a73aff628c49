/*
 * An automatic deposit's amount, frequency and recommended amount; both amounts can be null.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
	public sealed class AutoDeposit
	{
		public decimal? Amount { get; set; }
		public string Frequency { get; set; }
		public decimal? Recommended { get; set; }
	}
}
